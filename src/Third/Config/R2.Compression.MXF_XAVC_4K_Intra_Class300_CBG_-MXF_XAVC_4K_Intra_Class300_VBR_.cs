/*
 * Binds configuration settings for two MXF XAVC 4K Intra Class300 compression groups, CBG and VBR,
 * to typed enum values. Each leaf setting class holds a slash-separated key and reads its raw
 * string through Cytaria.Config.Config.Util. It converts between that string and an enum through a
 * private table of exact strings, and reading TypeValue throws when the stored string is not in
 * the table. Group classes expose their own key, the store's group object, and a GroupAccessor
 * whose properties hand out new Accessor objects typed by setting class and enum. No member here
 * caches anything: every read of Value, Item or Group calls the store again with the key.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class R2 {
        public partial class Compression {
            public partial class MXF_XAVC_4K_Intra_Class300_CBG_ {
                public partial class Video {
                    /// <summary>
                    /// Gathers the four CBG video settings behind one object. Each property getter
                    /// builds a new Accessor, so two reads of Format give two distinct instances.
                    /// An Accessor's second type argument has to match the enum that setting's
                    /// table uses.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video> {
                        public Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Format, VideoFormatDci> Format { get { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Format, VideoFormatDci>(); } }
                        public Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
                        public Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                        public Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Quality, XavcQuality> Quality { get { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Quality, XavcQuality>(); } }
                    }

                    /// <summary>
                    /// Leaf setting for the video format. Its Key is a full literal path rather
                    /// than one built from a parent key, so renaming the group segment means
                    /// editing each child key by hand.
                    /// </summary>
                    public class Format {
                        /// <summary>
                        /// Key is a public static field that is not readonly. Value, Item and
                        /// TypeValue all read it at call time, so assigning a new string redirects
                        /// every later read and write to that other setting.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/Format";
						public static int SettingLevel = 100;
                        /// <summary>
                        /// Returns the raw stored string for Key with no check against _table.
                        /// Callers that want an enum use TypeValue or TryParse instead.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// This attribute hides Item from debugger variable windows, so inspecting
                        /// the class there does not trigger the store lookup. SetValue and
                        /// Candidates both go through Item.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Candidates come from the store's item, not from _table, so nothing in
                        /// this class keeps the offered choices in step with the strings TryParse
                        /// accepts.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Maps each enum member to the exact string held in configuration. The
                        /// strings must stay unique, because TryParse returns the first entry whose
                        /// string matches. For example, "4096x2160 23.98p" maps back to
                        /// _4096x2160_2398p.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<VideoFormatDci, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatDci, string>() {
							{ VideoFormatDci._4096x2160_5994p, "4096x2160 59.94p" }, 
							{ VideoFormatDci._4096x2160_50p, "4096x2160 50p" }, 
							{ VideoFormatDci._4096x2160_2997p, "4096x2160 29.97p" }, 
							{ VideoFormatDci._4096x2160_25p, "4096x2160 25p" }, 
							{ VideoFormatDci._4096x2160_24p, "4096x2160 24p" }, 
							{ VideoFormatDci._4096x2160_2398p, "4096x2160 23.98p" }, 
						};
						/// <summary>
						/// Reverse lookup from stored string to enum by a linear scan of _table
						/// with ordinal, case-sensitive equality. It returns false for null and for
						/// any text not in the table, such as "4096x2160 60p". In that case key is
						/// left at _4096x2160_5994p, which callers must not read as a parsed
						/// result.
						/// </summary>
						public static bool TryParse(string value, out VideoFormatDci key)
						{
							// The out parameter is assigned first because C# requires it to be set
							// on every path, including the false return.
							key = VideoFormatDci._4096x2160_5994p;
							// The membership check must come before the search. On a miss,
							// FirstOrDefault would yield a default pair whose Key is the enum's
							// zero value, which cannot be told apart from a real match.
							if (!_table.ContainsValue(value))
								return false;
							// Walks the table in enumeration order; with unique strings exactly
							// one pair matches. For example, "4096x2160 29.97p" yields
							// _4096x2160_2997p.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Typed view of the stored string. It calls Value, parses it with
						/// TryParse, and throws InvalidOperationException naming the raw text when
						/// parsing fails. A stored string outside _table therefore shows up here
						/// rather than as a wrong enum member.
						/// </summary>
						public static VideoFormatDci TypeValue
						{
							get
							{
								VideoFormatDci t;
								if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}
						/// <summary>
						/// Writes through Item, converting the enum with ToAlias. A later TypeValue
						/// read only succeeds if ToAlias produces one of the strings in _table.
						/// </summary>
						public static void SetValue(VideoFormatDci value) { Item.Value = value.ToAlias(); }
						/// <summary>
						/// Stores the string as given, without checking it against _table. Null
						/// passes through as null, and any value outside the table makes later
						/// TypeValue reads throw.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value?.ToString();  }
						/// <summary>
						/// Returns a new Accessor pairing this class with VideoFormatDci, the same
						/// pairing that GroupAccessor.Format builds.
						/// </summary>
						public static Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Format, VideoFormatDci> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Format, VideoFormatDci>(); }
                    }
                    /// <summary>
                    /// Same read, parse and write pattern as Format, applied to YUVDepth with a
                    /// two-entry table.
                    /// </summary>
                    public class YUVDepth {
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/YUVDepth";
						public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>() {
							{ Third.Config.YUVDepth._8, "8" }, 
							{ Third.Config.YUVDepth._10, "10" }, 
						};
						/// <summary>
						/// Matches exactly: "10" gives YUVDepth._10, while "10 " or "10bit" returns
						/// false with key left at _8.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								Third.Config.YUVDepth t;
								// Throws for any stored text other than "8" or "10", including
								// null.
								if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}
						/// <summary>
						/// For the value to round-trip, ToAlias must return "8" or "10" here.
						/// </summary>
						public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString();  }
						public static Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth>(); }
                    }
                    /// <summary>
                    /// Same pattern for ScalingMethod, with three entries whose strings equal the
                    /// member names.
                    /// </summary>
                    public class ScalingMethod {
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/ScalingMethod";
						public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>() {
							{ Third.Config.ScalingMethod.Bars, "Bars" }, 
							{ Third.Config.ScalingMethod.Crop, "Crop" }, 
							{ Third.Config.ScalingMethod.Stretch, "Stretch" }, 
						};
						/// <summary>
						/// Matching is case-sensitive: "Crop" parses to Crop, but "crop" returns
						/// false with key left at Bars.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.ScalingMethod key)
						{
							key = Third.Config.ScalingMethod.Bars;
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.ScalingMethod TypeValue
						{
							get
							{
								Third.Config.ScalingMethod t;
								if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}
						/// <summary>
						/// The stored string comes from ToAlias; it must give "Bars", "Crop" or
						/// "Stretch" for TypeValue to read it back.
						/// </summary>
						public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString();  }
						public static Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                    }
                    /// <summary>
                    /// Same pattern for XavcQuality with entries HiSpeed, Normal and Fine. On a
                    /// miss, TryParse falls back to HiSpeed.
                    /// </summary>
                    public class Quality {
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/Quality";
						public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>() {
							{ XavcQuality.HiSpeed, "HiSpeed" }, 
							{ XavcQuality.Normal, "Normal" }, 
							{ XavcQuality.Fine, "Fine" }, 
						};
						public static bool TryParse(string value, out XavcQuality key)
						{
							key = XavcQuality.HiSpeed;
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static XavcQuality TypeValue
						{
							get
							{
								XavcQuality t;
								// A stored "Fine" returns XavcQuality.Fine, while a stored
								// "Medium" throws here.
								if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}
						public static void SetValue(XavcQuality value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString();  }
						public static Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Quality, XavcQuality> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Quality, XavcQuality>(); }
                    }
                }

                /// <summary>
                /// Audio group of the CBG settings. Key names the group, Group fetches it from the
                /// store, and GetAccessor builds a GroupAccessor that exposes Format.
                /// </summary>
                public class Audio {
                    public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 CBG)/Audio";
                    /// <summary>
                    /// Holds only Format, which returns a new Accessor paired with
                    /// DefaultAudioFormat on each read.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio> {
                        public Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat>(); } }
                    }

                    /// <summary>
                    /// Looked up in the store on every access; this class keeps no reference to the
                    /// result.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// Each call returns a separate GroupAccessor, so callers may hold one or ask
                    /// again as they prefer.
                    /// </summary>
                    public static R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.GroupAccessor GetAccessor() { return new R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.GroupAccessor(); }

                    /// <summary>
                    /// Same pattern for DefaultAudioFormat with two entries, "24bit8ch" and
                    /// "24bit16ch". On a miss, TryParse leaves key at _24bit8ch.
                    /// </summary>
                    public class Format {
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 CBG)/Audio/Format";
						public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>() {
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" }, 
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" }, 
						};
						/// <summary>
						/// "24bit16ch" yields _24bit16ch, while "24bit 16ch" with a space returns
						/// false.
						/// </summary>
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							key = DefaultAudioFormat._24bit8ch;
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static DefaultAudioFormat TypeValue
						{
							get
							{
								DefaultAudioFormat t;
								// Any stored string other than the two table entries makes this
								// getter throw.
								if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}
						public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString();  }
						public static Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat>(); }
                    }
                }
            }
            public partial class MXF_XAVC_4K_Intra_Class300_VBR_ {
                /// <summary>
                /// Root key of the VBR settings. The same prefix appears in every Video and Audio
                /// key below, each written as its own literal.
                /// </summary>
                public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 VBR)";
                /// <summary>
                /// Navigation object for the whole VBR group. Video and Audio each return a new
                /// child GroupAccessor, so a chain such as GetAccessor().Video.Quality builds a
                /// fresh object at every step.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_> {
                    public R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.GroupAccessor Video { get { return new R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.GroupAccessor(); } }

                    public R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.GroupAccessor Audio { get { return new R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.GroupAccessor(); } }
                }

                /// <summary>
                /// The store group for Key, fetched again on each read.
                /// </summary>
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                public static R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.GroupAccessor GetAccessor() { return new R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.GroupAccessor(); }

                /// <summary>
                /// Same four settings as the CBG video group, with identical tables, so both groups
                /// accept and produce the same strings. Only the key's group segment differs, VBR
                /// instead of CBG.
                /// </summary>
                public class Video {
                    public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video";
                    /// <summary>
                    /// Mirrors the CBG video GroupAccessor; each property pairs a VBR setting class
                    /// with its enum and returns a new Accessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video> {
                        public Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci> Format { get { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci>(); } }
                        public Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
                        public Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                        public Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality> Quality { get { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality>(); } }
                    }

                    /// <summary>
                    /// Fetched from the store with the VBR video key on each read.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    public static R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.GroupAccessor GetAccessor() { return new R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.GroupAccessor(); }

                    public class Format {
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/Format";
						public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Copy of the CBG format table. An entry added to one has to be added to
                        /// the other by hand for both groups to parse it.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<VideoFormatDci, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatDci, string>() {
							{ VideoFormatDci._4096x2160_5994p, "4096x2160 59.94p" }, 
							{ VideoFormatDci._4096x2160_50p, "4096x2160 50p" }, 
							{ VideoFormatDci._4096x2160_2997p, "4096x2160 29.97p" }, 
							{ VideoFormatDci._4096x2160_25p, "4096x2160 25p" }, 
							{ VideoFormatDci._4096x2160_24p, "4096x2160 24p" }, 
							{ VideoFormatDci._4096x2160_2398p, "4096x2160 23.98p" }, 
						};
						public static bool TryParse(string value, out VideoFormatDci key)
						{
							key = VideoFormatDci._4096x2160_5994p;
							// A string not in the table leaves key at _4096x2160_5994p, and
							// TypeValue then throws.
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static VideoFormatDci TypeValue
						{
							get
							{
								VideoFormatDci t;
								if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}
						/// <summary>
						/// Writes the ToAlias form into the VBR key only; the CBG format setting is
						/// untouched.
						/// </summary>
						public static void SetValue(VideoFormatDci value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString();  }
						public static Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci>(); }
                    }
                    public class YUVDepth {
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/YUVDepth";
						public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Same two strings as the CBG depth table, "8" and "10".
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>() {
							{ Third.Config.YUVDepth._8, "8" }, 
							{ Third.Config.YUVDepth._10, "10" }, 
						};
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value))
								return false;
							// Only reached after the membership check, so the pair found is a real
							// entry.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								Third.Config.YUVDepth t;
								if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}
						public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString();  }
						public static Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth>(); }
                    }
                    public class ScalingMethod {
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/ScalingMethod";
						public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Strings equal the member names, so ToAlias output and table strings must
                        /// agree for reads to round-trip.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>() {
							{ Third.Config.ScalingMethod.Bars, "Bars" }, 
							{ Third.Config.ScalingMethod.Crop, "Crop" }, 
							{ Third.Config.ScalingMethod.Stretch, "Stretch" }, 
						};
						public static bool TryParse(string value, out Third.Config.ScalingMethod key)
						{
							key = Third.Config.ScalingMethod.Bars;
							// Case-sensitive check, as in the CBG class; "stretch" fails and key
							// stays Bars.
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.ScalingMethod TypeValue
						{
							get
							{
								Third.Config.ScalingMethod t;
								if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}
						public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString();  }
						public static Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                    }
                    public class Quality {
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/Quality";
						public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Same three quality strings as the CBG table; keep the two tables in
                        /// step.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>() {
							{ XavcQuality.HiSpeed, "HiSpeed" }, 
							{ XavcQuality.Normal, "Normal" }, 
							{ XavcQuality.Fine, "Fine" }, 
						};
						public static bool TryParse(string value, out XavcQuality key)
						{
							key = XavcQuality.HiSpeed;
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static XavcQuality TypeValue
						{
							get
							{
								XavcQuality t;
								// A stored value outside HiSpeed, Normal and Fine throws, with the
								// raw text in the message.
								if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}
						public static void SetValue(XavcQuality value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString();  }
						public static Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality>(); }
                    }
                }

                public partial class Audio {
                    /// <summary>
                    /// Key of the VBR audio group: the CBG audio key with VBR in place of CBG.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 VBR)/Audio";
                    /// <summary>
                    /// Exposes the VBR audio Format setting as a new Accessor on each read, paired
                    /// with DefaultAudioFormat.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio> {
                        public Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat>(); } }
                    }

                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// Returns a new GroupAccessor per call, as the parent GroupAccessor's Audio
                    /// property does.
                    /// </summary>
                    public static R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.GroupAccessor GetAccessor() { return new R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.GroupAccessor(); }
                }
            }
        }
    }
}

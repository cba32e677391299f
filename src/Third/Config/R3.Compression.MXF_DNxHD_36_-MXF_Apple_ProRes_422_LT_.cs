/*
 * Provides typed, static access to configuration settings stored under slash-separated
 * "R3/Compression/..." keys for several MXF compression presets. Each leaf setting class holds its
 * full key, reads the current text through Cytaria.Config.Config.Util on every access, and
 * converts between that text and an enum through a private alias table. TypeValue builds on Value
 * and TryParse and throws when the stored text is not in the table, while the SetValue overloads
 * write through Item. Group classes expose their Group and a GroupAccessor whose properties create
 * a new child accessor on each read, so navigating accessors mirrors the key hierarchy. The only
 * state is static: keys, alias tables and SettingLevel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;
namespace Third.Config {
	public partial class R3 {
		public partial class Compression {
			public partial class MXF_DNxHD_36_ {
				public partial class Audio {
					/// <summary>
					/// Navigation object for the DNxHD 36 audio group; reading Format creates a new
					/// Accessor each time, so two reads never return the same instance.
					/// </summary>
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_DNxHD_36_.Audio> {
						public Accessor<R3.Compression.MXF_DNxHD_36_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<R3.Compression.MXF_DNxHD_36_.Audio.Format, DefaultAudioFormat>(); } }
					}
					/// <summary>
					/// Leaf setting whose stored text is one of the two audio aliases in _table,
					/// read and written through the configuration item at Key.
					/// </summary>
					public class Format {
						/// <summary>
						/// The key spells the segment as "MXF(DNxHD 36)" with parentheses and a
						/// space, while the class name uses underscores, so lookups depend on this
						/// string and not on the type name. Key is a public static field, and
						/// Value, Item and Candidates read it on each call, so reassigning it
						/// redirects all of them.
						/// </summary>
						public static string Key = "R3/Compression/MXF(DNxHD 36)/Audio/Format";
						/// <summary>
						/// Queries the configuration store on every read; nothing here caches the
						/// result, so two reads can differ if the store changes in between.
						/// </summary>
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						/// <summary>
						/// Hides Item from debugger variable views, so expanding this class while
						/// debugging does not trigger a GetItem lookup.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Delegates to Item, so each enumeration performs a fresh GetItem lookup
                        /// for Key.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Maps each enum member to its stored text. The texts are distinct, which
                        /// makes the reverse lookup in TryParse unambiguous. An enum member without
                        /// an entry here can never be produced by TryParse or TypeValue.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> { 
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" }, 
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" }, 
						};
						/// <summary>
						/// Matches the whole string exactly with ordinal, case-sensitive equality.
						/// For example, "24bit16ch" yields _24bit16ch and true, while "24Bit16ch",
						/// "" or null yield false.
						/// </summary>
						public static bool TryParse(string value, out DefaultAudioFormat key) {
							// Assigned first so the out parameter is defined on failure; since
							// _24bit8ch is also a legitimate parse result, callers must rely on
							// the return value.
							key = DefaultAudioFormat._24bit8ch;
							if (!_table.ContainsValue(value)) { return false; }
							// ContainsValue has already confirmed a match, so FirstOrDefault never
							// falls back to a default pair here.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static DefaultAudioFormat TypeValue {
							// Throws InvalidOperationException for any stored text outside _table,
							// including null or empty. On that path the message reads Value a
							// second time, which is another store lookup.
							get { DefaultAudioFormat d; if (!TryParse(Value, out d)) { throw new InvalidOperationException("No typed value for " + Value); } return d; }
						}
						/// <summary>
						/// Every leaf setting in this file carries the same level, 100.
						/// </summary>
						public static int SettingLevel = 100;
						/// <summary>
						/// Writes whatever ToAlias returns without consulting _table, so a later
						/// TypeValue succeeds only if that text equals this member's entry in
						/// _table.
						/// </summary>
						public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
						/// <summary>
						/// Stores the string as given, with no check against _table or Candidates,
						/// and passes null through as null. Text outside _table makes a later
						/// TypeValue throw.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value?.ToString(); }
						/// <summary>
						/// Pairs this setting class with its enum type; a new Accessor is created
						/// on each call.
						/// </summary>
						public static Accessor<R3.Compression.MXF_DNxHD_36_.Audio.Format, DefaultAudioFormat> GetAccessor() { return new Accessor<R3.Compression.MXF_DNxHD_36_.Audio.Format, DefaultAudioFormat>(); }
					}
				}
			}
			/// <summary>
			/// Root of a three-level tree: this group, its Video and Audio groups, and their leaf
			/// settings. Each level's key extends its parent's key with "/Name".
			/// </summary>
			public class MXF_Apple_ProRes_422_HQ_ {
				/// <summary>
				/// Looks up the group on every access, using the current value of Key.
				/// </summary>
				public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
				/// <summary>
				/// Child keys repeat this prefix in full rather than deriving it from this field,
				/// so changing the path means editing every key string below.
				/// </summary>
				public static string Key = "R3/Compression/MXF(Apple ProRes 422 HQ)";
				/// <summary>
				/// Exposes the Video and Audio subgroups; each property read builds a new child
				/// GroupAccessor.
				/// </summary>
				public class GroupAccessor : GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_HQ_> {
					public R3.Compression.MXF_Apple_ProRes_422_HQ_.Video.GroupAccessor Video { get { return new R3.Compression.MXF_Apple_ProRes_422_HQ_.Video.GroupAccessor(); } }
					public R3.Compression.MXF_Apple_ProRes_422_HQ_.Audio.GroupAccessor Audio { get { return new R3.Compression.MXF_Apple_ProRes_422_HQ_.Audio.GroupAccessor(); } }
				}
				/// <summary>
				/// Groups the two video settings, frame format and YUV depth, for the ProRes 422 HQ
				/// preset.
				/// </summary>
				public class Video {
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
					/// <summary>
					/// Must stay the prefix of the Format and YUVDepth keys below, which spell it
					/// out again.
					/// </summary>
					public static string Key = "R3/Compression/MXF(Apple ProRes 422 HQ)/Video";
					/// <summary>
					/// Each property creates a new typed Accessor per read, pairing a leaf setting
					/// class with its enum.
					/// </summary>
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Video> {
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Video.Format, ProResCaptureFormat> Format { get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Video.Format, ProResCaptureFormat>(); } }
						/// <summary>
						/// Inside Video the bare name YUVDepth resolves to the nested class, so the
						/// enum has to be written as Third.Config.YUVDepth.
						/// </summary>
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
					}
					/// <summary>
					/// Leaf setting whose stored text names a resolution and frame rate from the 19
					/// entries in _table.
					/// </summary>
					public class Format {
						/// <summary>
						/// Built from the group key plus "/Format"; this string, not the class
						/// path, locates the item.
						/// </summary>
						public static string Key = "R3/Compression/MXF(Apple ProRes 422 HQ)/Video/Format";
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// The stored text keeps the rate's decimal point and a space before it,
                        /// while the enum names drop the point. For example, "1920x1080 59.94p"
                        /// maps to _1920x1080_5994p, and "1920x1080 59.94 p" matches nothing.
                        /// </summary>
                        private static Dictionary<ProResCaptureFormat, string> _table = new Dictionary<ProResCaptureFormat, string> { 
							{ ProResCaptureFormat._1920x1080_60p, "1920x1080 60p" }, 
							{ ProResCaptureFormat._1920x1080_5994p, "1920x1080 59.94p" }, 
							{ ProResCaptureFormat._1920x1080_50p, "1920x1080 50p" }, 
							{ ProResCaptureFormat._1920x1080_30p, "1920x1080 30p" }, 
							{ ProResCaptureFormat._1920x1080_2997p, "1920x1080 29.97p" }, 
							{ ProResCaptureFormat._1920x1080_5994i, "1920x1080 59.94i" }, 
							{ ProResCaptureFormat._1920x1080_25p, "1920x1080 25p" }, 
							{ ProResCaptureFormat._1920x1080_50i, "1920x1080 50i" }, 
							{ ProResCaptureFormat._1920x1080_2398p, "1920x1080 23.98p" }, 
							{ ProResCaptureFormat._1440x1080_5994i, "1440x1080 59.94i" }, 
							{ ProResCaptureFormat._1440x1080_2997p, "1440x1080 29.97p" }, 
							{ ProResCaptureFormat._1440x1080_50i, "1440x1080 50i" }, 
							{ ProResCaptureFormat._1440x1080_25p, "1440x1080 25p" }, 
							{ ProResCaptureFormat._1440x1080_2398p, "1440x1080 23.98p" }, 
							{ ProResCaptureFormat._1280x720_60p, "1280x720 60p" }, 
							{ ProResCaptureFormat._1280x720_5994p, "1280x720 59.94p" }, 
							{ ProResCaptureFormat._1280x720_50p, "1280x720 50p" }, 
							{ ProResCaptureFormat._720x486_5994i, "720x486 59.94i" }, 
							{ ProResCaptureFormat._720x576_50i, "720x576 50i" }, 
						};
						/// <summary>
						/// This performs at most two linear scans of the 19 values; unknown, null
						/// or differently cased text returns false.
						/// </summary>
						public static bool TryParse(string value, out ProResCaptureFormat key) {
							// The failure default equals a valid parse of "1920x1080 60p", so only
							// the return value distinguishes the two cases.
							key = ProResCaptureFormat._1920x1080_60p;
							if (!_table.ContainsValue(value)) { return false; }
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static ProResCaptureFormat TypeValue {
							// Throws when the stored text is not one of the 19 aliases; TryParse
							// is the non-throwing alternative for arbitrary input.
							get { ProResCaptureFormat d; if (!TryParse(Value, out d)) { throw new InvalidOperationException("No typed value for " + Value); } return d; }
						}
						public static int SettingLevel = 100;
						/// <summary>
						/// The text comes from ToAlias, not _table; both must agree for the value
						/// to read back through TypeValue.
						/// </summary>
						public static void SetValue(ProResCaptureFormat value) { Item.Value = value.ToAlias(); }
						/// <summary>
						/// Unvalidated write, so any string, including null, reaches the item
						/// unchanged.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value?.ToString(); }
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Video.Format, ProResCaptureFormat> GetAccessor() { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Video.Format, ProResCaptureFormat>(); }
					}
					/// <summary>
					/// Leaf setting whose stored text is the depth written as a decimal number.
					/// </summary>
					public class YUVDepth {
						public static string Key = "R3/Compression/MXF(Apple ProRes 422 HQ)/Video/YUVDepth";
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Values are the bare digits "8" and "10"; input such as "08", " 10" or
                        /// "10bit" does not parse.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string> { 
							{ Third.Config.YUVDepth._8, "8" }, 
							{ Third.Config.YUVDepth._10, "10" }, 
						};
						/// <summary>
						/// This uses the same exact-match lookup as Format, with only two
						/// candidates.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.YUVDepth key) {
							// A failed parse leaves _8, the same result a successful parse of "8"
							// gives.
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value)) { return false; }
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.YUVDepth TypeValue {
							// Throws InvalidOperationException when the stored text is neither "8"
							// nor "10".
							get { Third.Config.YUVDepth d; if (!TryParse(Value, out d)) { throw new InvalidOperationException("No typed value for " + Value); } return d; }
						}
						public static int SettingLevel = 100;
						/// <summary>
						/// Round-trips through TypeValue only while ToAlias yields "8" or "10" for
						/// these members.
						/// </summary>
						public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString(); }
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth>(); }
					}
				}
				/// <summary>
				/// Audio group of the HQ preset, with the same shape and alias table as the DNxHD
				/// 36 audio group.
				/// </summary>
				public class Audio {
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
					/// <summary>
					/// Prefix of the Audio/Format key below.
					/// </summary>
					public static string Key = "R3/Compression/MXF(Apple ProRes 422 HQ)/Audio";
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Audio> {
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat>(); } }
					}
					/// <summary>
					/// Same two audio aliases as the DNxHD 36 audio format, stored under this
					/// preset's key.
					/// </summary>
					public class Format {
						public static string Key = "R3/Compression/MXF(Apple ProRes 422 HQ)/Audio/Format";
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// This table is a separate copy; editing it leaves the other presets'
                        /// audio tables unchanged.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> { 
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" }, 
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" }, 
						};
						/// <summary>
						/// "24bit8ch" yields _24bit8ch and true; any other text leaves _24bit8ch
						/// and returns false.
						/// </summary>
						public static bool TryParse(string value, out DefaultAudioFormat key) {
							key = DefaultAudioFormat._24bit8ch;
							if (!_table.ContainsValue(value)) { return false; }
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static DefaultAudioFormat TypeValue {
							// Throws when the stored text is neither audio alias.
							get { DefaultAudioFormat d; if (!TryParse(Value, out d)) { throw new InvalidOperationException("No typed value for " + Value); } return d; }
						}
						public static int SettingLevel = 100;
						public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
						/// <summary>
						/// This write is unchecked, unlike TypeValue, which rejects unknown text.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value?.ToString(); }
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat> GetAccessor() { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat>(); }
					}
				}
			}
			/// <summary>
			/// Same tree as the HQ preset, differing only in the key strings, with "MXF(Apple
			/// ProRes 422)" as the segment.
			/// </summary>
			public class MXF_Apple_ProRes_422_ {
				public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
				/// <summary>
				/// A prefix of every key in this class; the HQ and LT keys extend the segment name,
				/// so the full path is needed to tell them apart.
				/// </summary>
				public static string Key = "R3/Compression/MXF(Apple ProRes 422)";
				/// <summary>
				/// Exposes the Video and Audio subgroups of this preset, creating a new accessor
				/// per read.
				/// </summary>
				public class GroupAccessor : GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_> {
					public R3.Compression.MXF_Apple_ProRes_422_.Video.GroupAccessor Video { get { return new R3.Compression.MXF_Apple_ProRes_422_.Video.GroupAccessor(); } }
					public R3.Compression.MXF_Apple_ProRes_422_.Audio.GroupAccessor Audio { get { return new R3.Compression.MXF_Apple_ProRes_422_.Audio.GroupAccessor(); } }
				}
				/// <summary>
				/// Video settings of the plain ProRes 422 preset.
				/// </summary>
				public class Video {
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
					/// <summary>
					/// Prefix of the Format and YUVDepth keys below.
					/// </summary>
					public static string Key = "R3/Compression/MXF(Apple ProRes 422)/Video";
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_.Video> {
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_.Video.Format, ProResCaptureFormat> Format { get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_.Video.Format, ProResCaptureFormat>(); } }
						/// <summary>
						/// The enum is written as Third.Config.YUVDepth because the nested YUVDepth
						/// class hides the bare name here.
						/// </summary>
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
					}
					/// <summary>
					/// Frame-format setting for this preset, backed by its own copy of the 19-entry
					/// table.
					/// </summary>
					public class Format {
						public static string Key = "R3/Compression/MXF(Apple ProRes 422)/Video/Format";
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// This copy matches the HQ table entry for entry; changing one list does
                        /// not change the other.
                        /// </summary>
                        private static Dictionary<ProResCaptureFormat, string> _table = new Dictionary<ProResCaptureFormat, string> { 
							{ ProResCaptureFormat._1920x1080_60p, "1920x1080 60p" }, 
							{ ProResCaptureFormat._1920x1080_5994p, "1920x1080 59.94p" }, 
							{ ProResCaptureFormat._1920x1080_50p, "1920x1080 50p" }, 
							{ ProResCaptureFormat._1920x1080_30p, "1920x1080 30p" }, 
							{ ProResCaptureFormat._1920x1080_2997p, "1920x1080 29.97p" }, 
							{ ProResCaptureFormat._1920x1080_5994i, "1920x1080 59.94i" }, 
							{ ProResCaptureFormat._1920x1080_25p, "1920x1080 25p" }, 
							{ ProResCaptureFormat._1920x1080_50i, "1920x1080 50i" }, 
							{ ProResCaptureFormat._1920x1080_2398p, "1920x1080 23.98p" }, 
							{ ProResCaptureFormat._1440x1080_5994i, "1440x1080 59.94i" }, 
							{ ProResCaptureFormat._1440x1080_2997p, "1440x1080 29.97p" }, 
							{ ProResCaptureFormat._1440x1080_50i, "1440x1080 50i" }, 
							{ ProResCaptureFormat._1440x1080_25p, "1440x1080 25p" }, 
							{ ProResCaptureFormat._1440x1080_2398p, "1440x1080 23.98p" }, 
							{ ProResCaptureFormat._1280x720_60p, "1280x720 60p" }, 
							{ ProResCaptureFormat._1280x720_5994p, "1280x720 59.94p" }, 
							{ ProResCaptureFormat._1280x720_50p, "1280x720 50p" }, 
							{ ProResCaptureFormat._720x486_5994i, "720x486 59.94i" }, 
							{ ProResCaptureFormat._720x576_50i, "720x576 50i" }, 
						};
						/// <summary>
						/// Linear, exact-match lookup; for example, "720x576 50i" yields
						/// _720x576_50i and true.
						/// </summary>
						public static bool TryParse(string value, out ProResCaptureFormat key) {
							key = ProResCaptureFormat._1920x1080_60p;
							if (!_table.ContainsValue(value)) { return false; }
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static ProResCaptureFormat TypeValue {
							// Throws InvalidOperationException when the stored text is missing
							// from the table above.
							get { ProResCaptureFormat d; if (!TryParse(Value, out d)) { throw new InvalidOperationException("No typed value for " + Value); } return d; }
						}
						public static int SettingLevel = 100;
						public static void SetValue(ProResCaptureFormat value) { Item.Value = value.ToAlias(); }
						/// <summary>
						/// Stores the given text unchanged, without checking it.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value?.ToString(); }
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_.Video.Format, ProResCaptureFormat> GetAccessor() { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_.Video.Format, ProResCaptureFormat>(); }
					}
					/// <summary>
					/// Depth setting for this preset, accepting "8" or "10".
					/// </summary>
					public class YUVDepth {
						public static string Key = "R3/Compression/MXF(Apple ProRes 422)/Video/YUVDepth";
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Same two entries as the HQ depth table.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string> { 
							{ Third.Config.YUVDepth._8, "8" }, 
							{ Third.Config.YUVDepth._10, "10" }, 
						};
						public static bool TryParse(string value, out Third.Config.YUVDepth key) {
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value)) { return false; }
							// The match is already known to exist, so the Key found here is one of
							// the two table members.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.YUVDepth TypeValue {
							// Fails with an exception rather than a default when the stored depth
							// is unrecognised.
							get { Third.Config.YUVDepth d; if (!TryParse(Value, out d)) { throw new InvalidOperationException("No typed value for " + Value); } return d; }
						}
						public static int SettingLevel = 100;
						public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString(); }
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_.Video.YUVDepth, Third.Config.YUVDepth>(); }
					}
				}
				/// <summary>
				/// Audio group of the plain ProRes 422 preset.
				/// </summary>
				public class Audio {
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
					/// <summary>
					/// Prefix of the Audio/Format key below.
					/// </summary>
					public static string Key = "R3/Compression/MXF(Apple ProRes 422)/Audio";
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_.Audio> {
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_.Audio.Format, DefaultAudioFormat>(); } }
					}
					/// <summary>
					/// The same audio alias pair, kept under this preset's key.
					/// </summary>
					public class Format {
						public static string Key = "R3/Compression/MXF(Apple ProRes 422)/Audio/Format";
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Separate copy of the two audio aliases.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> { 
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" }, 
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" }, 
						};
						/// <summary>
						/// Case-sensitive: "24BIT8CH" returns false and leaves _24bit8ch.
						/// </summary>
						public static bool TryParse(string value, out DefaultAudioFormat key) {
							key = DefaultAudioFormat._24bit8ch;
							if (!_table.ContainsValue(value)) { return false; }
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static DefaultAudioFormat TypeValue {
							// Throws when the stored text matches neither alias.
							get { DefaultAudioFormat d; if (!TryParse(Value, out d)) { throw new InvalidOperationException("No typed value for " + Value); } return d; }
						}
						public static int SettingLevel = 100;
						/// <summary>
						/// Writes the ToAlias text for the member, bypassing _table.
						/// </summary>
						public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
						public static void SetValue(string value) { Item.Value = value?.ToString(); }
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_.Audio.Format, DefaultAudioFormat> GetAccessor() { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_.Audio.Format, DefaultAudioFormat>(); }
					}
				}
			}
			public partial class MXF_Apple_ProRes_422_LT_ {
				/// <summary>
				/// Group lookup for the LT preset, resolved on each access from Key.
				/// </summary>
				public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				/// <summary>
				/// Returns a new navigation object for the LT preset on every call.
				/// </summary>
				public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
				/// <summary>
				/// The LT preset's segment, "MXF(Apple ProRes 422 LT)", is a prefix of the Video
				/// key below.
				/// </summary>
				public static string Key = "R3/Compression/MXF(Apple ProRes 422 LT)";
				/// <summary>
				/// Exposes Video and Audio, creating a fresh child GroupAccessor per read.
				/// </summary>
				public class GroupAccessor : GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_LT_> {
					public R3.Compression.MXF_Apple_ProRes_422_LT_.Video.GroupAccessor Video { get { return new R3.Compression.MXF_Apple_ProRes_422_LT_.Video.GroupAccessor(); } }
					public R3.Compression.MXF_Apple_ProRes_422_LT_.Audio.GroupAccessor Audio { get { return new R3.Compression.MXF_Apple_ProRes_422_LT_.Audio.GroupAccessor(); } }
				}
				public partial class Video {
					/// <summary>
					/// Looks up the LT video group on each access using Key.
					/// </summary>
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					/// <summary>
					/// Returns a new GroupAccessor for the LT video group on every call.
					/// </summary>
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
					/// <summary>
					/// Parent path for the LT video leaf settings reached through GroupAccessor.
					/// </summary>
					public static string Key = "R3/Compression/MXF(Apple ProRes 422 LT)/Video";
					/// <summary>
					/// Each property builds a new Accessor for the LT video setting of the same
					/// name.
					/// </summary>
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Video> {
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Video.Format, ProResCaptureFormat> Format { get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Video.Format, ProResCaptureFormat>(); } }
						/// <summary>
						/// The enum is qualified as Third.Config.YUVDepth because the nested
						/// YUVDepth setting class shares its name.
						/// </summary>
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
					}
                }
            }
        }
	}
}

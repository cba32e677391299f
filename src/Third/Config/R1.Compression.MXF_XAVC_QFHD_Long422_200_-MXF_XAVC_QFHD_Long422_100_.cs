/*
 * Exposes each compression setting under the R1/Compression tree as a nested static class whose
 * Key string locates a group or item in the Cytaria config store, so callers can reach settings
 * through types instead of literal paths. Reads go through Value, which fetches the raw string by
 * Key on each access, and TypeValue, which parses that string with TryParse against the class's
 * private _table of enum-to-string pairs. Writes go through SetValue, which either converts an
 * enum with ToAlias or stores a raw string as given. GroupAccessor classes chain from a group to
 * its subgroups and to typed Accessor instances for each item, following the same shape as the Key
 * paths.
 */
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config
{
	#region R1から始まる階層の定義

	public partial class R1
	{
		public partial class Compression
		{
			public partial class MXF_XAVC_QFHD_Long422_200_
			{
				public partial class Audio
				{
					public partial class Format
					{
						/// <summary>
						/// Maps a stored string back to its enum by an exact, case-sensitive match
						/// against the _table values. For example, "24bit16ch" yields _24bit16ch
						/// and true, while "24BIT16CH", a padded string or null yields false.
						/// </summary>
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							// The out value is set to the first table entry before any check, so a
							// caller that ignores a false result still gets _24bit8ch.
							key = DefaultAudioFormat._24bit8ch;
							// The membership test comes first because FirstOrDefault on an absent
							// value returns a default pair, and that pair's Key could not be told
							// apart from a real match.
							if (!_table.ContainsValue(value))
								return false;
							// Linear scan over the pairs. If two enums shared a string, the first
							// pair in enumeration order would win.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Nothing is cached: the stored string is re-read and re-parsed on every
						/// access, so a change made through SetValue shows up on the next read.
						/// </summary>
						public static DefaultAudioFormat TypeValue
						{
							get
							{
								// Any stored string outside _table, including null, raises
								// InvalidOperationException. The message reads Value again, so it
								// shows the current stored string.
								if (!TryParse(Value, out var result))
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						/// <summary>
						/// Stores the enum through its ToAlias string. TypeValue can read the value
						/// back only if that string equals the enum's _table entry.
						/// </summary>
						static public void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
						/// <summary>
						/// The string is not checked against _table, so a value that later fails
						/// TryParse can still be written. A null argument is stored as null.
						/// </summary>
						static public void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
						/// <summary>
						/// Each call builds a new accessor bound to this item class and its enum
						/// type, and no instance is shared.
						/// </summary>
						public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
						/// <summary>
						/// The parenthesized path segment differs in spelling from the nested class
						/// name, so one cannot be mechanically derived from the other.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 200)/Audio/Format";
						/// <summary>
						/// Every item in this file uses the same level, 100.
						/// </summary>
						public static int SettingLevel = 100;
						/// <summary>
						/// TryParse searches these pairs by value. Adding a format means adding a
						/// pair here with a string no other entry uses.
						/// </summary>
						static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
						{
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};
					}
				}
			}
			/// <summary>
			/// Setting group for the 140 variant. It is declared as one non-partial class that
			/// holds both its Video and its Audio subgroup in full.
			/// </summary>
			public class MXF_XAVC_QFHD_Long422_140_
			{
				/// <summary>
				/// Looks the group up by Key on each access; this class keeps no reference to it.
				/// </summary>
				static public Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				static public GroupAccessor GetAccessor() { return new GroupAccessor(); }
				public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 140)";
				/// <summary>
				/// Typed navigation root for this group. Its Video and Audio properties build new
				/// subgroup accessors on each read, in the same order as the nested Key paths.
				/// </summary>
				public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Long422_140_>
				{
					public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
					public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
				}
				/// <summary>
				/// Video subgroup with five items. Each item repeats the same Value, TryParse,
				/// TypeValue and SetValue pattern over its own enum and table.
				/// </summary>
				public class Video
				{
					static public Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					static public GroupAccessor GetAccessor() { return new GroupAccessor(); }
					/// <summary>
					/// Extends the group Key with /Video. The item Keys below extend this path in
					/// turn.
					/// </summary>
					public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 140)/Video";
					public class GroupAccessor : GroupAccessor<Video>
					{
						/// <summary>
						/// Each property pairs an item class with the enum its TryParse produces,
						/// so the accessor's second type argument must match that item's _table key
						/// type.
						/// </summary>
						public Accessor<Format, VideoFormatQfhd> Format { get { return new Accessor<Format, VideoFormatQfhd>(); } }
						public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
						public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
						public Accessor<Quality, XavcQuality> Quality { get { return new Accessor<Quality, XavcQuality>(); } }
						public Accessor<ClosedGOP, ToggleState> ClosedGOP { get { return new Accessor<ClosedGOP, ToggleState>(); } }
					}
					public class Format
					{
						/// <summary>
						/// Raw stored string, fetched by Key each time it is read.
						/// </summary>
						static public string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						/// <summary>
						/// Hidden from debugger variable windows; the stored string stays visible
						/// through Value.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						static public Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						/// <summary>
						/// Candidates are read from the config item, separately from _table.
						/// </summary>
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						public static bool TryParse(string value, out VideoFormatQfhd key)
						{
							// If no entry matches, the out value falls back to 59.94p, the first
							// pair in _table.
							key = VideoFormatQfhd._3840x2160_5994p;
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static VideoFormatQfhd TypeValue
						{
							get
							{
								if (!TryParse(Value, out var result))
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						static public void SetValue(VideoFormatQfhd value) { Item.Value = value.ToAlias(); }
						static public void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
						public static Accessor<Format, VideoFormatQfhd> GetAccessor() { return new Accessor<Format, VideoFormatQfhd>(); }
						public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 140)/Video/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Five QFHD frame rates. For example, "3840x2160 29.97p" parses to
						/// _3840x2160_2997p, while "3840x2160 29.97P" fails because of its capital
						/// P.
						/// </summary>
						static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>
						{
							{ VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
							{ VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
							{ VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
							{ VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
							{ VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" },
						};
					}
					public class YUVDepth
					{
						static public string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						static public Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>
						/// Depth strings are bare digits: "10" parses to _10, while "10bit" fails
						/// and leaves the out value at _8.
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
								if (!TryParse(Value, out var result))
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						static public void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
						static public void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
						public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
						/// <summary>
						/// Sibling of the Format Key, under the same Video path.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 140)/Video/YUVDepth";
						public static int SettingLevel = 100;
						static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
						{
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" },
						};
					}
					public class ScalingMethod
					{
						static public string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						static public Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>
						/// An unmatched string leaves Bars, the first of the three methods, as the
						/// out value.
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
								if (!TryParse(Value, out var result))
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						static public void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
						static public void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
						public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
						public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 140)/Video/ScalingMethod";
						public static int SettingLevel = 100;
						/// <summary>
						/// Three scaling methods, each stored as its own name. For example, "Crop"
						/// parses to Crop.
						/// </summary>
						static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
						{
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" },
						};
					}
					public class Quality
					{
						static public string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						static public Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>
						/// Failure leaves HiSpeed as the out value. "Fine" parses to Fine, but
						/// "fine" does not, because the match is case-sensitive.
						/// </summary>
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
								if (!TryParse(Value, out var result))
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						static public void SetValue(XavcQuality value) { Item.Value = value.ToAlias(); }
						static public void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
						public static Accessor<Quality, XavcQuality> GetAccessor() { return new Accessor<Quality, XavcQuality>(); }
						public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 140)/Video/Quality";
						public static int SettingLevel = 100;
						static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
						{
							{ XavcQuality.HiSpeed, "HiSpeed" },
							{ XavcQuality.Normal, "Normal" },
							{ XavcQuality.Fine, "Fine" },
						};
					}
					public class ClosedGOP
					{
						static public string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						static public Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>
						/// Failure leaves On as the out value, so a caller that ignores the return
						/// value reads On even for an unknown string.
						/// </summary>
						public static bool TryParse(string value, out ToggleState key)
						{
							key = ToggleState.On;
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static ToggleState TypeValue
						{
							get
							{
								if (!TryParse(Value, out var result))
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						static public void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
						static public void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
						public static Accessor<ClosedGOP, ToggleState> GetAccessor() { return new Accessor<ClosedGOP, ToggleState>(); }
						public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 140)/Video/ClosedGOP";
						public static int SettingLevel = 100;
						/// <summary>
						/// Only "On" and "Off" parse. Strings such as "true" or "1" make TypeValue
						/// throw.
						/// </summary>
						static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
						{
							{ ToggleState.On, "On" },
							{ ToggleState.Off, "Off" },
						};
					}
				}
				/// <summary>
				/// Audio subgroup with a single Format item. It has the same shape and table as the
				/// 200 variant's Audio.Format.
				/// </summary>
				public class Audio
				{
					static public Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					static public GroupAccessor GetAccessor() { return new GroupAccessor(); }
					/// <summary>
					/// Extends the group Key with /Audio.
					/// </summary>
					public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 140)/Audio";
					public class GroupAccessor : GroupAccessor<Audio>
					{
						/// <summary>
						/// The only item accessor in this subgroup.
						/// </summary>
						public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
					}
					public class Format
					{
						static public string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						static public Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>
						/// "24bit8ch" parses to _24bit8ch and "24bit16ch" to _24bit16ch. Any other
						/// string returns false with _24bit8ch as the out value.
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
								if (!TryParse(Value, out var result))
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						static public void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
						static public void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
						public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
						/// <summary>
						/// Same item name as in the 200 variant. Only the parenthesized segment
						/// separates the two stored values.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 140)/Audio/Format";
						public static int SettingLevel = 100;
						static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
						{
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};
					}
				}
			}
			public partial class MXF_XAVC_QFHD_Long422_100_
			{
				/// <summary>
				/// Looks up the 100 variant's group by its own Key on each access.
				/// </summary>
				static public Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				static public GroupAccessor GetAccessor() { return new GroupAccessor(); }
				public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 100)";
				/// <summary>
				/// Navigation root for the 100 variant. Its Video property leads to accessors typed
				/// for this variant's own format enum.
				/// </summary>
				public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Long422_100_>
				{
					public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
					public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
				}
				public partial class Video
				{
					/// <summary>
					/// The Video subgroup is resolved by its own Key, not through the parent Group
					/// object.
					/// </summary>
					static public Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					static public GroupAccessor GetAccessor() { return new GroupAccessor(); }
					/// <summary>
					/// Parent path for the Format and YUVDepth Keys below.
					/// </summary>
					public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 100)/Video";
					public class GroupAccessor : GroupAccessor<Video>
					{
						/// <summary>
						/// Format is typed as VideoFormatQfhdHfr here, not VideoFormatQfhd as in
						/// the 140 variant, so the two variants' Format accessors are different
						/// types.
						/// </summary>
						public Accessor<Format, VideoFormatQfhdHfr> Format { get { return new Accessor<Format, VideoFormatQfhdHfr>(); } }
						public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
						public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
						public Accessor<Quality, XavcQuality> Quality { get { return new Accessor<Quality, XavcQuality>(); } }
						public Accessor<ClosedGOP, ToggleState> ClosedGOP { get { return new Accessor<ClosedGOP, ToggleState>(); } }
					}
					public class Format
					{
						static public string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						static public Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>
						/// Same exact-match parse as the other items, but over a table with three
						/// entries.
						/// </summary>
						public static bool TryParse(string value, out VideoFormatQfhdHfr key)
						{
							// Failure falls back to 29.97p, the first of this table's three
							// entries.
							key = VideoFormatQfhdHfr._3840x2160_2997p;
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Throws when the stored string is absent from this variant's smaller
						/// table.
						/// </summary>
						public static VideoFormatQfhdHfr TypeValue
						{
							get
							{
								if (!TryParse(Value, out var result))
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						/// <summary>
						/// Stores the ToAlias string of a VideoFormatQfhdHfr value. Reading it back
						/// needs that string to match one of the three entries below.
						/// </summary>
						static public void SetValue(VideoFormatQfhdHfr value) { Item.Value = value.ToAlias(); }
						static public void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
						public static Accessor<Format, VideoFormatQfhdHfr> GetAccessor() { return new Accessor<Format, VideoFormatQfhdHfr>(); }
						/// <summary>
						/// Item path under the 100 variant's Video group.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 100)/Video/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Holds only 29.97p, 25p and 23.98p. A stored "3840x2160 59.94p", which
						/// parses in the 140 variant, fails here and makes TypeValue throw.
						/// </summary>
						static Dictionary<VideoFormatQfhdHfr, string> _table = new Dictionary<VideoFormatQfhdHfr, string>
						{
							{ VideoFormatQfhdHfr._3840x2160_2997p, "3840x2160 29.97p" },
							{ VideoFormatQfhdHfr._3840x2160_25p, "3840x2160 25p" },
							{ VideoFormatQfhdHfr._3840x2160_2398p, "3840x2160 23.98p" },
						};
					}
					public class YUVDepth
					{
						static public string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						static public Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>
						/// "8" parses to _8 and "10" to _10. Anything else returns false with _8 as
						/// the out value.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Parses the current stored depth and throws if it matches neither entry.
						/// </summary>
						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								if (!TryParse(Value, out var result))
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						/// <summary>
						/// The enum is written through ToAlias. A round trip works only when that
						/// string equals "8" or "10".
						/// </summary>
						static public void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
						static public void SetValue(string value) { Item.Value = value == null ? (string)null : value.ToString(); }
						public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
						/// <summary>
						/// Same item name as the 140 variant's YUVDepth. Only the parenthesized
						/// segment of the path differs.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Long422 100)/Video/YUVDepth";
						public static int SettingLevel = 100;
						/// <summary>
						/// Holds the same two depths as the 140 variant, but as a separate table,
						/// so editing one does not change the other.
						/// </summary>
						static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
						{
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" },
						};
					}
				}
			}
		}
	}
	#endregion

}

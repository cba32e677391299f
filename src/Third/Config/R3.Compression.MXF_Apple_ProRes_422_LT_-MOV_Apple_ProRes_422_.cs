/*
 * Gives typed, named access to settings for several ProRes compression presets kept under the
 * R3/Compression path of a shared configuration store. Each leaf setting class holds a
 * slash-separated Key and calls Cytaria.Config.Config.Util afresh on every read, so no setting
 * value is held in these classes. A private table maps each enum member to its stored text:
 * TryParse searches that table in reverse, and TypeValue uses TryParse to turn the raw string into
 * an enum, throwing when the text is not listed. Group classes hold a path prefix as their key and
 * return GroupAccessor objects whose properties build new Accessor instances for the settings
 * beneath them.
 */
namespace Third.Config
{
	using global::System;
	using global::System.Linq;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using Third.Common;

	public partial class R3
	{
		public partial class Compression
		{
			public partial class MXF_Apple_ProRes_422_LT_
			{
				public partial class Video
				{
					public partial class Format
					{
						/// <summary>
						/// Full slash-separated path of this setting in the store; the Video group
						/// key and the preset key are prefixes of it. It is a public mutable static
						/// that every member below reads at call time, so assigning a new string
						/// moves Value, Item, Candidates and TypeValue to the new path together.
						/// </summary>
						public static string Key = "R3/Compression/MXF(Apple ProRes 422 LT)/Video/Format";
						/// <summary>
						/// Raw stored text for the setting, fetched from the store on each read.
						/// TryParse and TypeValue work on exactly this string.
						/// </summary>
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						/// <summary>
						/// Handle to the store entry itself. Both SetValue overloads write through
						/// its Value property, and Candidates reads its list from it. The
						/// attributes hide the property from debugger variable views and silence
						/// the analysis rule they name.
						/// </summary>
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						/// <summary>
						/// Comes from the store entry, not from _table, and no code here keeps the
						/// two in step. A candidate string can therefore still fail TryParse unless
						/// it matches a table entry exactly.
						/// </summary>
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						/// <summary>
						/// Public mutable static set to 100, as it is for every setting in this
						/// document. No member here reads it.
						/// </summary>
						public static int SettingLevel = 100;
						/// <summary>
						/// Maps each ProResCaptureFormat member to its stored text. There are
						/// nineteen entries: nine at 1920x1080, five at 1440x1080, three at
						/// 1280x720, and one each at 720x486 and 720x576. No two members share a
						/// string, so the reverse search in TryParse finds at most one match.
						/// </summary>
						static Dictionary<ProResCaptureFormat, string> _table = new Dictionary<ProResCaptureFormat, string>()
						{ { ProResCaptureFormat._1920x1080_60p, "1920x1080 60p" }, { ProResCaptureFormat._1920x1080_5994p, "1920x1080 59.94p" }, { ProResCaptureFormat._1920x1080_50p, "1920x1080 50p" }, { ProResCaptureFormat._1920x1080_30p, "1920x1080 30p" }, { ProResCaptureFormat._1920x1080_2997p, "1920x1080 29.97p" }, { ProResCaptureFormat._1920x1080_5994i, "1920x1080 59.94i" }, { ProResCaptureFormat._1920x1080_25p, "1920x1080 25p" }, { ProResCaptureFormat._1920x1080_50i, "1920x1080 50i" }, { ProResCaptureFormat._1920x1080_2398p, "1920x1080 23.98p" }, { ProResCaptureFormat._1440x1080_5994i, "1440x1080 59.94i" }, { ProResCaptureFormat._1440x1080_2997p, "1440x1080 29.97p" }, { ProResCaptureFormat._1440x1080_50i, "1440x1080 50i" }, { ProResCaptureFormat._1440x1080_25p, "1440x1080 25p" }, { ProResCaptureFormat._1440x1080_2398p, "1440x1080 23.98p" }, { ProResCaptureFormat._1280x720_60p, "1280x720 60p" }, { ProResCaptureFormat._1280x720_5994p, "1280x720 59.94p" }, { ProResCaptureFormat._1280x720_50p, "1280x720 50p" }, { ProResCaptureFormat._720x486_5994i, "720x486 59.94i" }, { ProResCaptureFormat._720x576_50i, "720x576 50i" }};
						/// <summary>
						/// Reverse lookup from stored text to enum member. For example, "1440x1080
						/// 25p" passes ContainsValue, and FirstOrDefault then walks the entries to
						/// return _1440x1080_25p. Matching is ordinal and case-sensitive, so
						/// "1440x1080 25P" or a trailing space returns false. A null value also
						/// returns false, because no entry holds null. A call can scan the table
						/// twice.
						/// </summary>
						public static bool TryParse(string value, out ProResCaptureFormat key)
						{
							// An out parameter must be assigned on every path, so it starts as the
							// first table member. After a false return, key therefore holds
							// _1920x1080_60p, which looks like a real match unless the caller
							// checks the return value.
							key = ProResCaptureFormat._1920x1080_60p;
							// Without this guard, an unknown string would make FirstOrDefault
							// return a default pair whose Key is the enum's zero value, and the
							// method would still report success.
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Typed view of Value. Any text outside _table, including null, throws
						/// InvalidOperationException instead of falling back to a member. When
						/// Value is null the message ends right after "for ", because concatenating
						/// null adds nothing.
						/// </summary>
						public static ProResCaptureFormat TypeValue
						{
							get
							{
								ProResCaptureFormat value;
								if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
								return value;
							}
						}
						/// <summary>
						/// Stores the member by its ToAlias text. TypeValue can read it back only
						/// if that text equals the member's string in _table; if it differs, this
						/// write still succeeds and the next TypeValue read throws.
						/// </summary>
						public static void SetValue(ProResCaptureFormat value)
						{
							Item.Value = value.ToAlias();
						}
						/// <summary>
						/// Writes the string as given, or null when value is null, since ToString
						/// on a string returns the same text. The text is not checked against
						/// _table or Candidates here, so an unlisted value is stored and only
						/// surfaces later as an exception from TypeValue.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value != null ? value.ToString() : null;
						}
						/// <summary>
						/// Builds a new Accessor typed by this class and its enum on every call;
						/// none is cached.
						/// </summary>
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Video.Format, ProResCaptureFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Video.Format, ProResCaptureFormat>();
						}
					}
					public partial class YUVDepth
					{
						/// <summary>
						/// Sibling of Format's key under the same LT Video path; only the last
						/// segment differs.
						/// </summary>
						public static string Key = "R3/Compression/MXF(Apple ProRes 422 LT)/Video/YUVDepth";
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						public static int SettingLevel = 100;
						/// <summary>
						/// Only two depths are mapped. "8" gives _8 and "10" gives _10, while any
						/// other text, such as "12" or " 8", fails TryParse.
						/// </summary>
						static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
						{ { Third.Config.YUVDepth._8, "8" }, { Third.Config.YUVDepth._10, "10" }};
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							// The failure path leaves _8 in key, so a false return and a genuine
							// "8" leave the same member; only the return value tells them apart.
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								Third.Config.YUVDepth value;
								// Because YUVDepth has just two accepted strings, any other stored
								// value makes this getter throw rather than default to a depth.
								if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
								return value;
							}
						}
						public static void SetValue(Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							// Text outside "8" and "10" is accepted here and only rejected when
							// TypeValue next runs.
							Item.Value = value != null ? value.ToString() : null;
						}
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Video.YUVDepth, Third.Config.YUVDepth>();
						}
					}
				}
				public partial class Audio
				{
					/// <summary>
					/// Group key for the LT preset's audio settings. Group fetches the store group
					/// at this prefix, and Format's key below adds one more segment, "/Format".
					/// </summary>
					public static string Key = "R3/Compression/MXF(Apple ProRes 422 LT)/Audio";
					public static Cytaria.Config.Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					/// <summary>
					/// Exposes one property per child setting. Each get builds a new Accessor, so
					/// two reads of Format return distinct objects of the same type.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Audio>
					{
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat> Format
						{
							get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat>(); }
						}
					}
					/// <summary>
					/// Returns a new GroupAccessor on every call, matching the leaf GetAccessor
					/// methods.
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					public partial class Format
					{
						public static string Key = "R3/Compression/MXF(Apple ProRes 422 LT)/Audio/Format";
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						public static int SettingLevel = 100;
						/// <summary>
						/// Two audio layouts, "24bit8ch" and "24bit16ch". Text must match exactly,
						/// so "24bit 8ch" or "24BIT8CH" fails TryParse.
						/// </summary>
						static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
						{ { DefaultAudioFormat._24bit8ch, "24bit8ch" }, { DefaultAudioFormat._24bit16ch, "24bit16ch" }};
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							// The failure default is _24bit8ch, the first table entry, following
							// the same pattern as the video settings.
							key = DefaultAudioFormat._24bit8ch;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static DefaultAudioFormat TypeValue
						{
							get
							{
								DefaultAudioFormat value;
								// Throws for any stored text other than the two layout strings,
								// null included.
								if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
								return value;
							}
						}
						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value != null ? value.ToString() : null;
						}
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat>();
						}
					}
				}
			}
			public partial class MXF_Apple_ProRes_422_Proxy_
			{
				public partial class Video
				{
					public partial class Format
					{
						/// <summary>
						/// The Proxy preset repeats the LT format setting with a different path.
						/// Each preset therefore reads and writes its own store entry even though
						/// the parsing is identical.
						/// </summary>
						public static string Key = "R3/Compression/MXF(Apple ProRes 422 Proxy)/Video/Format";
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						public static int SettingLevel = 100;
						/// <summary>
						/// Separate dictionary with the same nineteen entries as the LT table.
						/// Editing one table leaves the other preset's parsing unchanged.
						/// </summary>
						static Dictionary<ProResCaptureFormat, string> _table = new Dictionary<ProResCaptureFormat, string>()
						{ { ProResCaptureFormat._1920x1080_60p, "1920x1080 60p" }, { ProResCaptureFormat._1920x1080_5994p, "1920x1080 59.94p" }, { ProResCaptureFormat._1920x1080_50p, "1920x1080 50p" }, { ProResCaptureFormat._1920x1080_30p, "1920x1080 30p" }, { ProResCaptureFormat._1920x1080_2997p, "1920x1080 29.97p" }, { ProResCaptureFormat._1920x1080_5994i, "1920x1080 59.94i" }, { ProResCaptureFormat._1920x1080_25p, "1920x1080 25p" }, { ProResCaptureFormat._1920x1080_50i, "1920x1080 50i" }, { ProResCaptureFormat._1920x1080_2398p, "1920x1080 23.98p" }, { ProResCaptureFormat._1440x1080_5994i, "1440x1080 59.94i" }, { ProResCaptureFormat._1440x1080_2997p, "1440x1080 29.97p" }, { ProResCaptureFormat._1440x1080_50i, "1440x1080 50i" }, { ProResCaptureFormat._1440x1080_25p, "1440x1080 25p" }, { ProResCaptureFormat._1440x1080_2398p, "1440x1080 23.98p" }, { ProResCaptureFormat._1280x720_60p, "1280x720 60p" }, { ProResCaptureFormat._1280x720_5994p, "1280x720 59.94p" }, { ProResCaptureFormat._1280x720_50p, "1280x720 50p" }, { ProResCaptureFormat._720x486_5994i, "720x486 59.94i" }, { ProResCaptureFormat._720x576_50i, "720x576 50i" }};
						public static bool TryParse(string value, out ProResCaptureFormat key)
						{
							// As in the LT copy, a failed parse leaves _1920x1080_60p in key.
							key = ProResCaptureFormat._1920x1080_60p;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static ProResCaptureFormat TypeValue
						{
							get
							{
								ProResCaptureFormat value;
								if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
								return value;
							}
						}
						public static void SetValue(ProResCaptureFormat value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							// Unvalidated write, like the LT overload; a mismatch only shows when
							// TypeValue is next read.
							Item.Value = value != null ? value.ToString() : null;
						}
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video.Format, ProResCaptureFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video.Format, ProResCaptureFormat>();
						}
					}
					public partial class YUVDepth
					{
						/// <summary>
						/// Proxy depth setting; its key differs from the LT one only in the preset
						/// segment.
						/// </summary>
						public static string Key = "R3/Compression/MXF(Apple ProRes 422 Proxy)/Video/YUVDepth";
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						public static int SettingLevel = 100;
						/// <summary>
						/// The same two depth strings as the LT preset, held in this class's own
						/// dictionary.
						/// </summary>
						static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
						{ { Third.Config.YUVDepth._8, "8" }, { Third.Config.YUVDepth._10, "10" }};
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								Third.Config.YUVDepth value;
								if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
								return value;
							}
						}
						public static void SetValue(Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value != null ? value.ToString() : null;
						}
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video.YUVDepth, Third.Config.YUVDepth>();
						}
					}
					/// <summary>
					/// Group key for the Proxy video settings. The Format and YUVDepth keys above
					/// each extend it by one segment.
					/// </summary>
					public static string Key = "R3/Compression/MXF(Apple ProRes 422 Proxy)/Video";
					public static Cytaria.Config.Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					/// <summary>
					/// Covers both Proxy video settings. Format and YUVDepth each return a new
					/// Accessor typed with that setting's enum.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video>
					{
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video.Format, ProResCaptureFormat> Format
						{
							get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video.Format, ProResCaptureFormat>(); }
						}
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
						{
							get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video.YUVDepth, Third.Config.YUVDepth>(); }
						}
					}
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
				}
				public partial class Audio
				{
					/// <summary>
					/// Audio group key for Proxy; its single child, Format, appends "/Format".
					/// </summary>
					public static string Key = "R3/Compression/MXF(Apple ProRes 422 Proxy)/Audio";
					public static Cytaria.Config.Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					/// <summary>
					/// Exposes only the audio Format setting, as a fresh Accessor per read.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Audio>
					{
						public Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat> Format
						{
							get { return new Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat>(); }
						}
					}
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					public partial class Format
					{
						public static string Key = "R3/Compression/MXF(Apple ProRes 422 Proxy)/Audio/Format";
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						public static int SettingLevel = 100;
						/// <summary>
						/// Same two-layout table as the LT audio setting, so the same exact-match
						/// rules apply.
						/// </summary>
						static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
						{ { DefaultAudioFormat._24bit8ch, "24bit8ch" }, { DefaultAudioFormat._24bit16ch, "24bit16ch" }};
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							key = DefaultAudioFormat._24bit8ch;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static DefaultAudioFormat TypeValue
						{
							get
							{
								DefaultAudioFormat value;
								if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
								return value;
							}
						}
						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value != null ? value.ToString() : null;
						}
						public static Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat>();
						}
					}
				}
				/// <summary>
				/// Root key of the Proxy preset. The Video and Audio group keys both begin with
				/// this string followed by a slash.
				/// </summary>
				public static string Key = "R3/Compression/MXF(Apple ProRes 422 Proxy)";
				public static Cytaria.Config.Group Group
				{
					get { return Cytaria.Config.Config.Util.GetGroup(Key); }
				}
				/// <summary>
				/// Top of the Proxy accessor tree. Video and Audio return new nested
				/// GroupAccessors, so a chain such as GetAccessor().Video.Format reaches a leaf
				/// Accessor by going through three new objects.
				/// </summary>
				public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_Apple_ProRes_422_Proxy_>
				{
					public R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video.GroupAccessor Video
					{
						get { return new R3.Compression.MXF_Apple_ProRes_422_Proxy_.Video.GroupAccessor(); }
					}
					public R3.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.GroupAccessor Audio
					{
						get { return new R3.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.GroupAccessor(); }
					}
				}
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
			}
			public partial class MOV_Apple_ProRes_422_HQ_
			{
				public partial class Video
				{
					public partial class YUVDepth
					{
						/// <summary>
						/// HQ video depth setting under the MOV path. Its parsing and storage rules
						/// are the same as for the MXF presets.
						/// </summary>
						public static string Key = "R3/Compression/MOV(Apple ProRes 422 HQ)/Video/YUVDepth";
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						public static int SettingLevel = 100;
						/// <summary>
						/// The HQ depth table repeats the "8" and "10" mapping.
						/// </summary>
						static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
						{ { Third.Config.YUVDepth._8, "8" }, { Third.Config.YUVDepth._10, "10" }};
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								Third.Config.YUVDepth value;
								if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
								return value;
							}
						}
						public static void SetValue(Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value != null ? value.ToString() : null;
						}
						public static Accessor<R3.Compression.MOV_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<R3.Compression.MOV_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth>();
						}
					}
					/// <summary>
					/// Group key for the HQ video settings; the YUVDepth key above extends it.
					/// </summary>
					public static string Key = "R3/Compression/MOV(Apple ProRes 422 HQ)/Video";
					public static Cytaria.Config.Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					/// <summary>
					/// The HQ video GroupAccessor exposes only YUVDepth.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MOV_Apple_ProRes_422_HQ_.Video>
					{
						public Accessor<R3.Compression.MOV_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
						{
							get { return new Accessor<R3.Compression.MOV_Apple_ProRes_422_HQ_.Video.YUVDepth, Third.Config.YUVDepth>(); }
						}
					}
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
				}
				public partial class Audio
				{
					public partial class Format
					{
						/// <summary>
						/// HQ audio format key under the MOV path. It uses the same two-entry table
						/// and throws for unknown text through TypeValue.
						/// </summary>
						public static string Key = "R3/Compression/MOV(Apple ProRes 422 HQ)/Audio/Format";
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						public static int SettingLevel = 100;
						static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
						{ { DefaultAudioFormat._24bit8ch, "24bit8ch" }, { DefaultAudioFormat._24bit16ch, "24bit16ch" }};
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							key = DefaultAudioFormat._24bit8ch;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static DefaultAudioFormat TypeValue
						{
							get
							{
								DefaultAudioFormat value;
								if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
								return value;
							}
						}
						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value != null ? value.ToString() : null;
						}
						public static Accessor<R3.Compression.MOV_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MOV_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat>();
						}
					}
					/// <summary>
					/// HQ audio group key, declared after its Format child; Format's key is this
					/// string plus "/Format".
					/// </summary>
					public static string Key = "R3/Compression/MOV(Apple ProRes 422 HQ)/Audio";
					public static Cytaria.Config.Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MOV_Apple_ProRes_422_HQ_.Audio>
					{
						public Accessor<R3.Compression.MOV_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat> Format
						{
							get { return new Accessor<R3.Compression.MOV_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat>(); }
						}
					}
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
				}
				public static string Key = "R3/Compression/MOV(Apple ProRes 422 HQ)";
				public static Cytaria.Config.Group Group
				{
					get { return Cytaria.Config.Config.Util.GetGroup(Key); }
				}
				/// <summary>
				/// Root HQ accessor. Its Video and Audio properties build the nested GroupAccessors
				/// on each read.
				/// </summary>
				public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MOV_Apple_ProRes_422_HQ_>
				{
					public R3.Compression.MOV_Apple_ProRes_422_HQ_.Video.GroupAccessor Video
					{
						get { return new R3.Compression.MOV_Apple_ProRes_422_HQ_.Video.GroupAccessor(); }
					}
					public R3.Compression.MOV_Apple_ProRes_422_HQ_.Audio.GroupAccessor Audio
					{
						get { return new R3.Compression.MOV_Apple_ProRes_422_HQ_.Audio.GroupAccessor(); }
					}
				}
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
			}
			public partial class MOV_Apple_ProRes_422_
			{
				/// <summary>
				/// Root key of the MOV ProRes 422 preset. Group fetches that group from the store,
				/// and GetAccessor returns a new GroupAccessor on each call.
				/// </summary>
				public static string Key = "R3/Compression/MOV(Apple ProRes 422)";
				public static Cytaria.Config.Group Group
				{
					get { return Cytaria.Config.Config.Util.GetGroup(Key); }
				}
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
			}
		}
	}
}

/*
 * Provides typed settings for the XAVC QFHD Intra Class300 VBR compression profile, each a static
 * class bound to one slash-separated path in the Cytaria configuration store. A leaf setting reads
 * its raw string by Key and turns it into an enum through a private alias table in TryParse. It
 * writes back either an enum alias or an unchecked string. TypeValue depends on TryParse and
 * throws when the stored string is not one of the table's aliases. Accessor and GroupAccessor
 * objects are created anew on every GetAccessor call or property read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class R3
	{
		public partial class Compression
		{
			/// MXF(XAVC QFHD Intra Class300 VBR): XAVC QFHD Intra Class 300 VBR
			public partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
			{
				public partial class Video
				{
					/// Video format
					public partial class Format
					{
						public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Maps each QFHD format to its text form, one entry per frame rate at
						/// 3840x2160; the text is what a parse would compare, so spaces and dots
						/// count.
						/// </summary>
						private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>
						{
							{ VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
							{ VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
							{ VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
							{ VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
							{ VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" }
						};

						/// <summary>
						/// Returns a new accessor on every call, typed by this setting class and
						/// the QFHD format enum.
						/// </summary>
						public static Accessor<Format, VideoFormatQfhd> GetAccessor() { return new Accessor<Format, VideoFormatQfhd>(); }
					}

					/// YUV Color Depth
					public class YUVDepth
					{
						/// <summary>
						/// Same path layout as the other settings (profile, then Video, then
						/// setting name); reads and writes go to whatever item this string names.
						/// </summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/YUVDepth";
						public static int SettingLevel = 100;
						/// <summary>
						/// Only two depths; lookup goes by string, so the stored text must be
						/// exactly "8" or "10".
						/// </summary>
						private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
						{
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" }
						};

						/// <summary>
						/// Re-read from the store on every access; nothing is cached in this class.
						/// </summary>
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

						/// <summary>
						/// Choices as reported by the store item, which are not checked against the
						/// keys of _table.
						/// </summary>
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Reverse lookup from stored text to enum. Example: "10" passes
						/// ContainsValue, FirstOrDefault finds the pair (_10, "10"), key becomes
						/// _10 and the result is true; "12" returns false with key left at _8.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							// An out parameter must be assigned on every path, so the first entry
							// is the placeholder on failure; callers must test the return value,
							// not key.
							key = Third.Config.YUVDepth._8;
							// Table values are distinct, so once this check passes, the
							// FirstOrDefault below always finds a real pair rather than the
							// default one.
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								Third.Config.YUVDepth d;
								// A stored string outside the table, such as a differently cased
								// alias, makes this getter throw instead of returning a default.
								if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
								return d;
							}
						}

						/// <summary>
						/// Writes the enum's alias; TypeValue can read it back only if that alias
						/// equals the string paired with the enum in _table.
						/// </summary>
						public static void SetValue(Third.Config.YUVDepth value) { Item.Value = EnumExtensions.ToAlias(value); }

						/// <summary>
						/// Stores the text as given, without checking it against _table, so an
						/// unknown string is accepted here and fails only later in TypeValue; null
						/// is written as null.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
					}

					/// Scaling Method
					public class ScalingMethod
					{
						public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/ScalingMethod";
						public static int SettingLevel = 100;
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
						{
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" }
						};

						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Same scheme as YUVDepth; string equality is ordinal and case-sensitive,
						/// so "crop" fails and key stays Bars.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.ScalingMethod key)
						{
							key = Third.Config.ScalingMethod.Bars;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						public static Third.Config.ScalingMethod TypeValue
						{
							get
							{
								Third.Config.ScalingMethod d;
								if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
								return d;
							}
						}

						public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = EnumExtensions.ToAlias(value); }

						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
					}

					/// Quality
					public class Quality
					{
						public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/Quality";
						public static int SettingLevel = 100;
						private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
						{
							{ XavcQuality.HiSpeed, "HiSpeed" },
							{ XavcQuality.Normal, "Normal" },
							{ XavcQuality.Fine, "Fine" }
						};

						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Example: "Fine" yields XavcQuality.Fine and true; any other text outside
						/// the three entries yields HiSpeed and false.
						/// </summary>
						public static bool TryParse(string value, out XavcQuality key)
						{
							key = XavcQuality.HiSpeed;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						public static XavcQuality TypeValue
						{
							get
							{
								XavcQuality d;
								if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
								return d;
							}
						}

						public static void SetValue(XavcQuality value) { Item.Value = EnumExtensions.ToAlias(value); }

						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<Quality, XavcQuality> GetAccessor() { return new Accessor<Quality, XavcQuality>(); }
					}
				}

				/// <summary>
				/// Audio group of this profile; its Key is the prefix of the Format key below,
				/// which ties group and item together by path.
				/// </summary>
				public class Audio
				{
					public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Audio";

					/// <summary>
					/// Looks up the group node in the store by Key on every read.
					/// </summary>
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					/// <summary>
					/// Exposes one typed accessor per audio setting; each property builds a new
					/// Accessor when it is read.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Audio>
					{
						public Accessor<Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Audio.Format, DefaultAudioFormat>(); } }

						public GroupAccessor() { }
					}

					public class Format
					{
						public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Audio/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Two channel layouts; the first entry, _24bit8ch, is also the value
						/// TryParse leaves in key when parsing fails.
						/// </summary>
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
						{
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" }
						};

						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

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
								DefaultAudioFormat d;
								// As with the video settings, an unlisted stored string throws
								// here rather than falling back to _24bit8ch.
								if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
								return d;
							}
						}

						public static void SetValue(DefaultAudioFormat value) { Item.Value = EnumExtensions.ToAlias(value); }

						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
					}
				}
			}
		}
	}
}

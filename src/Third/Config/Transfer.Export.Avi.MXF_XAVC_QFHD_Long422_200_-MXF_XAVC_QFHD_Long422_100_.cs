/*
 * Binds the settings of the MXF XAVC QFHD Long422 200, 140 and 100 export profiles, under the
 * "Transfer/Export/Avi" configuration tree, to typed static members. Each leaf setting class holds
 * a slash-separated Key and reads its raw string through Cytaria.Config.Config.Util by that key.
 * It converts between that string and a typed value through a private alias table. Group classes
 * expose the matching Group node and a GroupAccessor whose properties hand out per-setting
 * Accessor objects, so callers can walk from profile to Video or Audio to a single setting. No
 * value is cached in these classes: every Value, Item and Group access performs a fresh lookup by
 * Key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
	public partial class Transfer
	{
		public partial class Export
		{
			public partial class Avi
			{
				public partial class MXF_XAVC_QFHD_Long422_200_
				{
					public partial class Video
					{
						public partial class ScalingMethod
						{
							/// <summary>
							/// Lookups go by this exact text, so it keeps the store's spelling with
							/// parentheses and spaces rather than the underscored class name;
							/// reassigning this public static field would redirect every later
							/// lookup of this class.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 200)/Video/ScalingMethod";
							public static int SettingLevel = 100;
							/// <summary>
							/// Alias table from each typed value to the exact string stored for it;
							/// TryParse searches it by value, so each alias string has to be unique
							/// for the reverse mapping to be unambiguous.
							/// </summary>
							private static Dictionary<global::Third.Config.ScalingMethod, string> _table = new Dictionary<global::Third.Config.ScalingMethod, string>() { {Third.Config.ScalingMethod.Bars, "Bars"}, {Third.Config.ScalingMethod.Crop, "Crop"}, {Third.Config.ScalingMethod.Stretch, "Stretch"}};
							/// <summary>
							/// The list of allowed strings comes from the store's Item rather than
							/// from _table.
							/// </summary>
							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates;}
							}
							/// <summary>
							/// Maps a stored string back to its typed value with an ordinal,
							/// case-sensitive match against the alias strings. Example: "Crop" is
							/// found, the scan returns the Crop pair and the method returns true;
							/// "crop", null or an empty string are not among the values, so it
							/// returns false.
							/// </summary>
							public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
							{
								// An out parameter must be assigned on every path, so the Bars
								// entry serves as a placeholder; on a false return key still holds
								// Bars, so callers must check the result rather than the key.
								key = Third.Config.ScalingMethod.Bars;
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								// Linear scan over the pairs; the ContainsValue check above
								// guarantees a match, so FirstOrDefault never falls back to a
								// default pair here.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// Strict typed read: parses the current Value and throws
							/// InvalidOperationException when the stored string is not one of the
							/// aliases. The message reads Value a second time, which is a second
							/// store lookup.
							/// </summary>
							public static global::Third.Config.ScalingMethod TypeValue
							{
								get
								{
									global::Third.Config.ScalingMethod d;
									if (!TryParse(Value, out d))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}
							/// <summary>
							/// Stores the string produced by ToAlias; that string has to equal the
							/// matching entry in _table for TypeValue to read the value back.
							/// </summary>
							public static void SetValue(global::Third.Config.ScalingMethod value)
							{
								Item.Value = value.ToAlias();
							}
							/// <summary>
							/// Raw write with no check against _table or Candidates in this method;
							/// a string outside the aliases goes to Item.Value as given, and if it
							/// is kept, the next TypeValue read throws.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value;
							}
							/// <summary>
							/// Inside this class the bare name ScalingMethod means the nested
							/// setting class, so the first type argument picks this setting and the
							/// qualified Third.Config.ScalingMethod names the value type.
							/// </summary>
							public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
							{
								return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
							}
						}
						/// <summary>
						/// Video quality of the 200 profile, stored as one of the aliases HiSpeed,
						/// Normal or Fine and read back as XavcQuality.
						/// </summary>
						public class Quality
						{
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 200)/Video/Quality";
							public static int SettingLevel = 100;
							private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>() { {XavcQuality.HiSpeed, "HiSpeed"}, {XavcQuality.Normal, "Normal"}, {XavcQuality.Fine, "Fine"}};
							/// <summary>
							/// Raw stored string, fetched from the store by Key on every access;
							/// TryParse and TypeValue both start from it.
							/// </summary>
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							/// <summary>
							/// Hidden from debugger variable views, so inspecting the class does
							/// not run this getter and its store lookup.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates;}
							}
							public static bool TryParse(string value, out XavcQuality key)
							{
								// HiSpeed is only the failure placeholder; a false return says
								// nothing about the stored quality.
								key = XavcQuality.HiSpeed;
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static XavcQuality TypeValue
							{
								get
								{
									XavcQuality d;
									// Example: a stored "Fine" parses to XavcQuality.Fine and is
									// returned; a stored "fine" fails the case-sensitive match and
									// the getter throws.
									if (!TryParse(Value, out d))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}
							public static void SetValue(XavcQuality value)
							{
								Item.Value = value.ToAlias();
							}
							public static void SetValue(string value)
							{
								Item.Value = value;
							}
							public static Accessor<Quality, XavcQuality> GetAccessor()
							{
								return new Accessor<Quality, XavcQuality>();
							}
						}
						/// <summary>
						/// Two-state flag stored as "On" or "Off" and read back as ToggleState.
						/// </summary>
						public class ClosedGOP
						{
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 200)/Video/ClosedGOP";
							public static int SettingLevel = 100;
							private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { {ToggleState.On, "On"}, {ToggleState.Off, "Off"}};
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates;}
							}
							public static bool TryParse(string value, out ToggleState key)
							{
								// The On placeholder is left in key when the string matches
								// neither alias, so a false return must not be read as On.
								key = ToggleState.On;
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static ToggleState TypeValue
							{
								get
								{
									ToggleState d;
									if (!TryParse(Value, out d))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}
							/// <summary>
							/// The ToggleState is written through ToAlias, so its result has to be
							/// "On" or "Off" for TypeValue to succeed later.
							/// </summary>
							public static void SetValue(ToggleState value)
							{
								Item.Value = value.ToAlias();
							}
							public static void SetValue(string value)
							{
								Item.Value = value;
							}
							public static Accessor<ClosedGOP, ToggleState> GetAccessor()
							{
								return new Accessor<ClosedGOP, ToggleState>();
							}
						}
					}
					/// <summary>
					/// Group node for the 200 profile's audio settings; both Group and the accessor
					/// resolve from this Key.
					/// </summary>
					public class Audio
					{
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 200)/Audio";
						public static Group Group
						{
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}
						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}
						/// <summary>
						/// Typed entry point for the audio group; each read of Format builds a new
						/// Accessor, so no accessor state is shared between reads.
						/// </summary>
						public class GroupAccessor : global::Third.Config.GroupAccessor<Audio>
						{
							public Accessor<Format, DefaultAudioFormat> Format
							{
								get { return new Accessor<Format, DefaultAudioFormat>();}
							}
						}
						public class Format
						{
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 200)/Audio/Format";
							public static int SettingLevel = 100;
							/// <summary>
							/// Stored aliases are "24bit8ch" and "24bit16ch"; C# identifiers cannot
							/// start with a digit, so the members carry a leading underscore while
							/// the stored strings do not.
							/// </summary>
							private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>() { {DefaultAudioFormat._24bit8ch, "24bit8ch"}, {DefaultAudioFormat._24bit16ch, "24bit16ch"}};
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates;}
							}
							/// <summary>
							/// Example: "24bit16ch" matches and yields
							/// DefaultAudioFormat._24bit16ch with true; "24bit 16ch" or "24Bit8ch"
							/// does not match, and key keeps the _24bit8ch placeholder.
							/// </summary>
							public static bool TryParse(string value, out DefaultAudioFormat key)
							{
								key = DefaultAudioFormat._24bit8ch;
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static DefaultAudioFormat TypeValue
							{
								get
								{
									DefaultAudioFormat d;
									// Throws rather than defaulting, so a stored string outside
									// the two aliases surfaces at the first typed read.
									if (!TryParse(Value, out d))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}
							public static void SetValue(DefaultAudioFormat value)
							{
								Item.Value = value.ToAlias();
							}
							public static void SetValue(string value)
							{
								Item.Value = value;
							}
							public static Accessor<Format, DefaultAudioFormat> GetAccessor()
							{
								return new Accessor<Format, DefaultAudioFormat>();
							}
						}
					}
				}
				/// <summary>
				/// Profile group for the 140 variant; its Key is the prefix of every nested Video
				/// and Audio key below.
				/// </summary>
				public class MXF_XAVC_QFHD_Long422_140_
				{
					public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 140)";
					public static Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					/// <summary>
					/// Each navigation property creates a fresh nested GroupAccessor; inside this
					/// class the names Video and Audio resolve to this profile's nested classes.
					/// </summary>
					public class GroupAccessor : global::Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_140_>
					{
						public Video.GroupAccessor Video
						{
							get { return new Video.GroupAccessor();}
						}
						public Audio.GroupAccessor Audio
						{
							get { return new Audio.GroupAccessor();}
						}
					}
					public class Video
					{
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 140)/Video";
						public static Group Group
						{
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}
						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}
						/// <summary>
						/// Exposes one Accessor per video setting of the 140 profile: Format,
						/// ScalingMethod, Quality and ClosedGOP. In the ScalingMethod property the
						/// bare type argument is the nested setting class and the global-qualified
						/// one is the value type.
						/// </summary>
						public class GroupAccessor : global::Third.Config.GroupAccessor<Video>
						{
							public Accessor<Format, VideoFormatQfhd> Format
							{
								get { return new Accessor<Format, VideoFormatQfhd>();}
							}
							public Accessor<ScalingMethod, global::Third.Config.ScalingMethod> ScalingMethod
							{
								get { return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>();}
							}
							public Accessor<Quality, XavcQuality> Quality
							{
								get { return new Accessor<Quality, XavcQuality>();}
							}
							public Accessor<ClosedGOP, ToggleState> ClosedGOP
							{
								get { return new Accessor<ClosedGOP, ToggleState>();}
							}
						}
						/// <summary>
						/// Frame size and rate of the 140 profile's video, stored as display text
						/// and read back as VideoFormatQfhd.
						/// </summary>
						public class Format
						{
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 140)/Video/Format";
							public static int SettingLevel = 100;
							/// <summary>
							/// Five aliases, all at 3840x2160; the space and the decimal point are
							/// part of the stored text. Example: "3840x2160 29.97p" parses to
							/// _3840x2160_2997p, while "3840x2160 29.97P" or "3840x2160 2997p"
							/// fails.
							/// </summary>
							private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>() { {VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p"}, {VideoFormatQfhd._3840x2160_50p, "3840x2160 50p"}, {VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p"}, {VideoFormatQfhd._3840x2160_25p, "3840x2160 25p"}, {VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p"}};
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates;}
							}
							public static bool TryParse(string value, out VideoFormatQfhd key)
							{
								// The 59.94p member is only the failure placeholder, not a
								// fallback format.
								key = VideoFormatQfhd._3840x2160_5994p;
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// Throws InvalidOperationException when the stored text is none of the
							/// five aliases, so callers needing a soft failure should call TryParse
							/// on Value instead.
							/// </summary>
							public static VideoFormatQfhd TypeValue
							{
								get
								{
									VideoFormatQfhd d;
									if (!TryParse(Value, out d))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}
							/// <summary>
							/// ToAlias has to yield text identical to the entry in _table, spacing
							/// and punctuation included, for the value to parse back.
							/// </summary>
							public static void SetValue(VideoFormatQfhd value)
							{
								Item.Value = value.ToAlias();
							}
							public static void SetValue(string value)
							{
								Item.Value = value;
							}
							public static Accessor<Format, VideoFormatQfhd> GetAccessor()
							{
								return new Accessor<Format, VideoFormatQfhd>();
							}
						}
						/// <summary>
						/// Same alias set as the 200 profile's ScalingMethod but its own key, so
						/// the two profiles are read and written independently.
						/// </summary>
						public class ScalingMethod
						{
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 140)/Video/ScalingMethod";
							public static int SettingLevel = 100;
							private static Dictionary<global::Third.Config.ScalingMethod, string> _table = new Dictionary<global::Third.Config.ScalingMethod, string>() { {Third.Config.ScalingMethod.Bars, "Bars"}, {Third.Config.ScalingMethod.Crop, "Crop"}, {Third.Config.ScalingMethod.Stretch, "Stretch"}};
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates;}
							}
							/// <summary>
							/// Case-sensitive match as in the other settings; a false return leaves
							/// Bars in key.
							/// </summary>
							public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
							{
								key = Third.Config.ScalingMethod.Bars;
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static global::Third.Config.ScalingMethod TypeValue
							{
								get
								{
									global::Third.Config.ScalingMethod d;
									if (!TryParse(Value, out d))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}
							public static void SetValue(global::Third.Config.ScalingMethod value)
							{
								Item.Value = value.ToAlias();
							}
							public static void SetValue(string value)
							{
								Item.Value = value;
							}
							public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
							{
								return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
							}
						}
						public class Quality
						{
							/// <summary>
							/// Quality of the 140 profile, separate from the 200 profile's Quality
							/// because the key differs.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 140)/Video/Quality";
							public static int SettingLevel = 100;
							private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>() { {XavcQuality.HiSpeed, "HiSpeed"}, {XavcQuality.Normal, "Normal"}, {XavcQuality.Fine, "Fine"}};
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates;}
							}
							public static bool TryParse(string value, out XavcQuality key)
							{
								key = XavcQuality.HiSpeed;
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static XavcQuality TypeValue
							{
								get
								{
									XavcQuality d;
									// Example: a stored "Normal" returns XavcQuality.Normal; an
									// empty stored string throws.
									if (!TryParse(Value, out d))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}
							public static void SetValue(XavcQuality value)
							{
								Item.Value = value.ToAlias();
							}
							public static void SetValue(string value)
							{
								Item.Value = value;
							}
							public static Accessor<Quality, XavcQuality> GetAccessor()
							{
								return new Accessor<Quality, XavcQuality>();
							}
						}
						public class ClosedGOP
						{
							/// <summary>
							/// Closed GOP flag for the 140 profile, independent of the 200
							/// profile's flag through its own key.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 140)/Video/ClosedGOP";
							public static int SettingLevel = 100;
							private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() { {ToggleState.On, "On"}, {ToggleState.Off, "Off"}};
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates;}
							}
							public static bool TryParse(string value, out ToggleState key)
							{
								key = ToggleState.On;
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static ToggleState TypeValue
							{
								get
								{
									ToggleState d;
									// Any stored text other than "On" or "Off" makes this getter
									// throw.
									if (!TryParse(Value, out d))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}
							public static void SetValue(ToggleState value)
							{
								Item.Value = value.ToAlias();
							}
							public static void SetValue(string value)
							{
								// Stored as given, without a check here; "on" in lower case would
								// not parse back.
								Item.Value = value;
							}
							public static Accessor<ClosedGOP, ToggleState> GetAccessor()
							{
								return new Accessor<ClosedGOP, ToggleState>();
							}
						}
					}
					/// <summary>
					/// Audio group of the 140 profile; its Format setting is reached through
					/// Audio.GetAccessor().Format or the Format class directly.
					/// </summary>
					public class Audio
					{
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 140)/Audio";
						public static Group Group
						{
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}
						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}
						public class GroupAccessor : global::Third.Config.GroupAccessor<Audio>
						{
							public Accessor<Format, DefaultAudioFormat> Format
							{
								get { return new Accessor<Format, DefaultAudioFormat>();}
							}
						}
						public class Format
						{
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 140)/Audio/Format";
							public static int SettingLevel = 100;
							/// <summary>
							/// Same two aliases as the 200 profile's audio format, under this
							/// profile's key.
							/// </summary>
							private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>() { {DefaultAudioFormat._24bit8ch, "24bit8ch"}, {DefaultAudioFormat._24bit16ch, "24bit16ch"}};
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates;}
							}
							public static bool TryParse(string value, out DefaultAudioFormat key)
							{
								// _24bit8ch is only the placeholder for a failed parse.
								key = DefaultAudioFormat._24bit8ch;
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static DefaultAudioFormat TypeValue
							{
								get
								{
									DefaultAudioFormat d;
									if (!TryParse(Value, out d))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}
							public static void SetValue(DefaultAudioFormat value)
							{
								Item.Value = value.ToAlias();
							}
							public static void SetValue(string value)
							{
								Item.Value = value;
							}
							public static Accessor<Format, DefaultAudioFormat> GetAccessor()
							{
								return new Accessor<Format, DefaultAudioFormat>();
							}
						}
					}
				}
				public partial class MXF_XAVC_QFHD_Long422_100_
				{
					/// <summary>
					/// Key for the 100 profile group; the Video subgroup key below extends it.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 100)";
					public static Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					/// <summary>
					/// Navigation root for the 100 profile; the Video and Audio properties resolve
					/// to this profile's nested classes and build a new accessor on each read.
					/// </summary>
					public class GroupAccessor : global::Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_100_>
					{
						public Video.GroupAccessor Video
						{
							get { return new Video.GroupAccessor();}
						}
						public Audio.GroupAccessor Audio
						{
							get { return new Audio.GroupAccessor();}
						}
					}
					public partial class Video
					{
						/// <summary>
						/// Video subgroup of the 100 profile, resolved by this key through
						/// Util.GetGroup on every access.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 100)/Video";
						public static Group Group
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
	}
}

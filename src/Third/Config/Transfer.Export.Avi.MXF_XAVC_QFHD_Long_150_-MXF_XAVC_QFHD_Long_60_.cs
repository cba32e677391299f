/*
 * Exposes export settings stored in a configuration store as typed static members, each bound to a
 * slash-separated string key. Each setting class reads its raw string and its Item through
 * Config.Util on every access, and keeps a private table that pairs enum values with alias
 * strings. TryParse turns an alias back into an enum, TypeValue uses TryParse on the stored value
 * and throws when nothing matches, and the two SetValue overloads write either an enum's alias or
 * a raw string. Group classes resolve their own key to a Group, and their nested GroupAccessor
 * types create a new accessor for each child setting, so a caller can step from a preset to Video
 * or Audio and then to a single setting.
 */
using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
using Config = Cytaria.Config.Config;

public partial class Transfer
{
	public partial class Export
	{
		public partial class Avi
		{
			public partial class MXF_XAVC_QFHD_Long_150_
			{
				public partial class Audio
				{
					public partial class Format
					{
						/// <summary>
						/// Item and Value look up this exact path on every call, so it must match
						/// the store's key character for character, including the parentheses and
						/// spaces.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 150)/Audio/Format";
						public static int SettingLevel = 100;

						// Simple accessors
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
							=> Config.Util.GetItem(Key);

						/// <summary>
						/// Candidates come from the stored Item, not from _table, so the options
						/// offered and the aliases TryParse accepts are kept in step only by the
						/// store's contents.
						/// </summary>
						public static IEnumerable<string> Candidates
							=> Item.Candidates;

						// Typed static accessors
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
						{
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};

						/// <summary>
						/// Reverse lookup from alias to enum: for example "24bit16ch" sets key to
						/// _24bit16ch and returns true, while "24bit32ch" returns false.
						/// </summary>
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							// Setting the first table entry before any check means the out
							// parameter always holds a value, so a caller that ignores the return
							// value silently gets _24bit8ch.
							key = DefaultAudioFormat._24bit8ch;
							// Matching uses exact, case-sensitive string equality, so "24Bit8ch"
							// fails. A null value also fails, because no alias in the table is
							// null.
							if (!_table.ContainsValue(value))
								return false;

							// ContainsValue has already confirmed a match, so FirstOrDefault
							// cannot fall back to the default pair here. Because the aliases are
							// distinct, the first match is the only match.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// Reads Value and parses it on each access without caching. When the
						/// stored string is not an alias, Value is read a second time to build the
						/// exception message.
						/// </summary>
						public static DefaultAudioFormat TypeValue
						{
							get
							{
								if (!TryParse(Value, out var result))
									throw new InvalidOperationException("No typed value for " + Value);

								return result;
							}
						}

						/// <summary>
						/// Stores whatever ToAlias yields for the enum. A later TypeValue read only
						/// succeeds if that string is one of the aliases in _table.
						/// </summary>
						public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();
						/// <summary>
						/// Writes the string exactly as given, with no check against _table or
						/// Candidates, and null stays null. Any value that is not an alias makes
						/// TypeValue throw until it is overwritten.
						/// </summary>
						public static void SetValue(string value) => Item.Value = value?.ToString();

						/// <summary>
						/// Returns a fresh accessor on each call. Nothing in this class keeps or
						/// shares the instance.
						/// </summary>
						public static Accessor<Format, DefaultAudioFormat> GetAccessor() => new Accessor<Format, DefaultAudioFormat>();
					}
				}
			}

			/// <summary>
			/// Group node for the Long 100 preset. Its Video and Audio children build their own
			/// keys by appending to this one.
			/// </summary>
			public class MXF_XAVC_QFHD_Long_100_
			{
				public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 100)";
				/// <summary>
				/// GetGroup runs again on every access, so the result reflects the store at that
				/// moment rather than a cached copy.
				/// </summary>
				public static Group Group => Config.Util.GetGroup(Key);
				public static GroupAccessor GetAccessor() => new GroupAccessor();
				/// <summary>
				/// Each property getter constructs a new child accessor, so two reads of Video
				/// return separate instances.
				/// </summary>
				public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Long_100_>
				{
					public Video.GroupAccessor Video => new Video.GroupAccessor();
					public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
				}

				public class Video
				{
					/// <summary>
					/// Child keys repeat the parent path in full. Renaming the parent key means
					/// updating every nested Key string by hand.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 100)/Video";
					public static Group Group => Config.Util.GetGroup(Key);
					public static GroupAccessor GetAccessor() => new GroupAccessor();
					public class GroupAccessor : GroupAccessor<Video>
					{
						/// <summary>
						/// Each property pairs a setting class with its enum, so typed access goes
						/// through that class's TryParse and SetValue.
						/// </summary>
						public Accessor<Format, VideoFormatQfhdHfr> Format => new Accessor<Format, VideoFormatQfhdHfr>();
						public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
						public Accessor<Quality, XavcQuality> Quality => new Accessor<Quality, XavcQuality>();
						public Accessor<ClosedGOP, ToggleState> ClosedGOP => new Accessor<ClosedGOP, ToggleState>();
					}

					public class Format
					{
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 100)/Video/Format";
						public static int SettingLevel = 100;

						// Simple accessors
						public static string Value
							=> Config.Util.GetValue(Key);

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
							=> Config.Util.GetItem(Key);

						public static IEnumerable<string> Candidates
							=> Item.Candidates;

						// Typed static accessors
						private static Dictionary<VideoFormatQfhdHfr, string> _table = new Dictionary<VideoFormatQfhdHfr, string>
						{
							{ VideoFormatQfhdHfr._3840x2160_2997p, "3840x2160 29.97p" },
							{ VideoFormatQfhdHfr._3840x2160_25p, "3840x2160 25p" },
							{ VideoFormatQfhdHfr._3840x2160_2398p, "3840x2160 23.98p" },
						};

						/// <summary>
						/// Same lookup as the audio table: "3840x2160 25p" yields _3840x2160_25p,
						/// while "3840x2160 50p" returns false with key left at _3840x2160_2997p.
						/// </summary>
						public static bool TryParse(string value, out VideoFormatQfhdHfr key)
						{
							// The fallback is the table's first entry, which matches the pattern
							// used by every TryParse in this file.
							key = VideoFormatQfhdHfr._3840x2160_2997p;
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						public static VideoFormatQfhdHfr TypeValue
						{
							get
							{
								// If the store holds "3840x2160 50p", this throws
								// InvalidOperationException with the message "No typed value for
								// 3840x2160 50p".
								if (!TryParse(Value, out var result))
									throw new InvalidOperationException("No typed value for " + Value);

								return result;
							}
						}

						public static void SetValue(VideoFormatQfhdHfr value) => Item.Value = value.ToAlias();
						/// <summary>
						/// For a string argument, ToString returns the same text, so this stores
						/// the raw input unchanged.
						/// </summary>
						public static void SetValue(string value) => Item.Value = value?.ToString();

						public static Accessor<Format, VideoFormatQfhdHfr> GetAccessor() => new Accessor<Format, VideoFormatQfhdHfr>();
					}

					/// <summary>
					/// The class has the same name as the enum it wraps, so the enum is always
					/// written in full as Third.Config.ScalingMethod to avoid resolving to this
					/// nested class.
					/// </summary>
					public class ScalingMethod
					{
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 100)/Video/ScalingMethod";
						public static int SettingLevel = 100;

						// Simple accessors
						public static string Value
							=> Config.Util.GetValue(Key);

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
							=> Config.Util.GetItem(Key);

						public static IEnumerable<string> Candidates
							=> Item.Candidates;

						// Typed static accessors
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
						{
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" },
						};

						/// <summary>
						/// "Bars", "Crop" and "Stretch" parse, and anything else returns false with
						/// key set to Bars. Lowercase "crop" does not match.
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
								// TypeValue depends on Value holding one of the three aliases
								// exactly. A value written through SetValue(string) may not.
								if (!TryParse(Value, out var result))
									throw new InvalidOperationException("No typed value for " + Value);

								return result;
							}
						}

						public static void SetValue(Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();
						public static void SetValue(string value) => Item.Value = value?.ToString();

						public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
					}

					public class Quality
					{
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 100)/Video/Quality";
						public static int SettingLevel = 100;

						// Simple accessors
						public static string Value
							=> Config.Util.GetValue(Key);

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
							=> Config.Util.GetItem(Key);

						public static IEnumerable<string> Candidates
							=> Item.Candidates;

						// Typed static accessors
						private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
						{
							{ XavcQuality.HiSpeed, "HiSpeed" },
							{ XavcQuality.Normal, "Normal" },
							{ XavcQuality.Fine, "Fine" },
						};

						/// <summary>
						/// The quality aliases are "HiSpeed", "Normal" and "Fine". An unknown value
						/// returns false with key left at HiSpeed.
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
								// Throws InvalidOperationException when the stored quality is
								// missing or is not one of the three aliases.
								if (!TryParse(Value, out var result))
									throw new InvalidOperationException("No typed value for " + Value);

								return result;
							}
						}

						public static void SetValue(XavcQuality value) => Item.Value = value.ToAlias();
						public static void SetValue(string value) => Item.Value = value?.ToString();

						public static Accessor<Quality, XavcQuality> GetAccessor() => new Accessor<Quality, XavcQuality>();
					}

					/// <summary>
					/// Two-state setting: only the exact strings "On" and "Off" parse, so a stored
					/// "on" or "true" makes TypeValue throw.
					/// </summary>
					public class ClosedGOP
					{
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 100)/Video/ClosedGOP";
						public static int SettingLevel = 100;

						// Simple accessors
						public static string Value
							=> Config.Util.GetValue(Key);

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
							=> Config.Util.GetItem(Key);

						public static IEnumerable<string> Candidates
							=> Item.Candidates;

						// Typed static accessors
						private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
						{
							{ ToggleState.On, "On" },
							{ ToggleState.Off, "Off" },
						};

						public static bool TryParse(string value, out ToggleState key)
						{
							// On is the fallback key, so a failed parse must not be mistaken for
							// an enabled setting. Check the return value.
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
									throw new InvalidOperationException("No typed value for " + Value);

								return result;
							}
						}

						/// <summary>
						/// The enum overload stores ToAlias of On or Off. Writing the strings "On"
						/// and "Off" through the string overload has the same effect on TypeValue.
						/// </summary>
						public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
						public static void SetValue(string value) => Item.Value = value?.ToString();

						public static Accessor<ClosedGOP, ToggleState> GetAccessor() => new Accessor<ClosedGOP, ToggleState>();
					}
				}

				/// <summary>
				/// Audio group for the Long 100 preset. Its accessor exposes a single setting,
				/// Format.
				/// </summary>
				public class Audio
				{
					public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 100)/Audio";
					public static Group Group => Config.Util.GetGroup(Key);
					public static GroupAccessor GetAccessor() => new GroupAccessor();
					public class GroupAccessor : GroupAccessor<Audio>
					{
						/// <summary>
						/// Uses the same DefaultAudioFormat enum and aliases as the Long 150 audio
						/// format, but reads and writes a different key.
						/// </summary>
						public Accessor<Format, DefaultAudioFormat> Format => new Accessor<Format, DefaultAudioFormat>();
					}

					public class Format
					{
						/// <summary>
						/// The only difference from the Long 150 audio format is the "Long 100"
						/// segment of this path.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 100)/Audio/Format";
						public static int SettingLevel = 100;

						// Simple accessors
						public static string Value
							=> Config.Util.GetValue(Key);

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
							=> Config.Util.GetItem(Key);

						public static IEnumerable<string> Candidates
							=> Item.Candidates;

						// Typed static accessors
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
						{
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};

						/// <summary>
						/// "24bit8ch" and "24bit16ch" are the only accepted strings, and anything
						/// else leaves key at _24bit8ch and returns false.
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
								// An empty or unknown stored value ends here in
								// InvalidOperationException rather than a default enum.
								if (!TryParse(Value, out var result))
									throw new InvalidOperationException("No typed value for " + Value);

								return result;
							}
						}

						public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();
						public static void SetValue(string value) => Item.Value = value?.ToString();

						public static Accessor<Format, DefaultAudioFormat> GetAccessor() => new Accessor<Format, DefaultAudioFormat>();
					}
				}
			}

			public partial class MXF_XAVC_QFHD_Long_60_
			{
				/// <summary>
				/// Root of the Long 60 preset. It mirrors the Long 100 layout under its own key
				/// prefix.
				/// </summary>
				public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 60)";
				public static Group Group => Config.Util.GetGroup(Key);
				public static GroupAccessor GetAccessor() => new GroupAccessor();
				public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Long_60_>
				{
					/// <summary>
					/// New Video and Audio accessors are built on each access, as in the Long 100
					/// group.
					/// </summary>
					public Video.GroupAccessor Video => new Video.GroupAccessor();
					public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
				}

				public partial class Video
				{
					/// <summary>
					/// Every key below begins with this Video path, so it and the child keys must
					/// change together.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 60)/Video";
					public static Group Group => Config.Util.GetGroup(Key);
					public static GroupAccessor GetAccessor() => new GroupAccessor();
					public class GroupAccessor : GroupAccessor<Video>
					{
						/// <summary>
						/// Same four video settings and enums as Long 100. Only the keys they
						/// resolve differ.
						/// </summary>
						public Accessor<Format, VideoFormatQfhdHfr> Format => new Accessor<Format, VideoFormatQfhdHfr>();
						public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
						public Accessor<Quality, XavcQuality> Quality => new Accessor<Quality, XavcQuality>();
						public Accessor<ClosedGOP, ToggleState> ClosedGOP => new Accessor<ClosedGOP, ToggleState>();
					}

					public class Format
					{
						/// <summary>
						/// This key differs from the Long 100 format key only in the "Long 60"
						/// segment.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 60)/Video/Format";
						public static int SettingLevel = 100;

						// Simple accessors
						public static string Value
							=> Config.Util.GetValue(Key);

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
							=> Config.Util.GetItem(Key);

						public static IEnumerable<string> Candidates
							=> Item.Candidates;

						// Typed static accessors
						private static Dictionary<VideoFormatQfhdHfr, string> _table = new Dictionary<VideoFormatQfhdHfr, string>
						{
							{ VideoFormatQfhdHfr._3840x2160_2997p, "3840x2160 29.97p" },
							{ VideoFormatQfhdHfr._3840x2160_25p, "3840x2160 25p" },
							{ VideoFormatQfhdHfr._3840x2160_2398p, "3840x2160 23.98p" },
						};

						/// <summary>
						/// Same three frame-rate aliases as Long 100. "3840x2160 23.98p" parses to
						/// _3840x2160_2398p.
						/// </summary>
						public static bool TryParse(string value, out VideoFormatQfhdHfr key)
						{
							key = VideoFormatQfhdHfr._3840x2160_2997p;
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						public static VideoFormatQfhdHfr TypeValue
						{
							get
							{
								// Reads Value twice when parsing fails: once to parse and once for
								// the message.
								if (!TryParse(Value, out var result))
									throw new InvalidOperationException("No typed value for " + Value);

								return result;
							}
						}

						public static void SetValue(VideoFormatQfhdHfr value) => Item.Value = value.ToAlias();
						/// <summary>
						/// Stores the raw string with no validation. A value that is not an alias
						/// breaks TypeValue until it is replaced.
						/// </summary>
						public static void SetValue(string value) => Item.Value = value?.ToString();

						public static Accessor<Format, VideoFormatQfhdHfr> GetAccessor() => new Accessor<Format, VideoFormatQfhdHfr>();
					}

					public class ScalingMethod
					{
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 60)/Video/ScalingMethod";
						public static int SettingLevel = 100;

						// Simple accessors
						public static string Value
							=> Config.Util.GetValue(Key);

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
							=> Config.Util.GetItem(Key);

						public static IEnumerable<string> Candidates
							=> Item.Candidates;

						// Typed static accessors
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
						{
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" },
						};

						/// <summary>
						/// Unqualified, ScalingMethod here would name this nested class, which is
						/// why the enum type is written in full.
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
									throw new InvalidOperationException("No typed value for " + Value);

								return result;
							}
						}

						/// <summary>
						/// The typed overload goes through ToAlias, while the string overload
						/// bypasses the table entirely.
						/// </summary>
						public static void SetValue(Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();
						public static void SetValue(string value) => Item.Value = value?.ToString();

						public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
					}

					public partial class Quality
					{
						// Simple accessors
						public static string Value
							=> Config.Util.GetValue(Key);

						/// <summary>
						/// Resolves Item from this class's Key on every access, like its sibling
						/// settings.
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
							=> Config.Util.GetItem(Key);

						/// <summary>
						/// Candidates are listed from the store's Item, independent of the aliases
						/// this class's _table accepts.
						/// </summary>
						public static IEnumerable<string> Candidates
							=> Item.Candidates;

						// Typed static accessors
						public static bool TryParse(string value, out XavcQuality key)
						{
							// HiSpeed is assigned before the lookup, so the out parameter is set
							// even when the method returns false.
							key = XavcQuality.HiSpeed;
							if (!_table.ContainsValue(value))
								return false;

							// Reached only after ContainsValue succeeds, so the pair found is a
							// real table entry, not the default pair.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// Converts the stored string on every read and throws
						/// InvalidOperationException when it is not an accepted alias.
						/// </summary>
						public static XavcQuality TypeValue
						{
							get
							{
								if (!TryParse(Value, out var result))
									throw new InvalidOperationException("No typed value for " + Value);

								return result;
							}
						}

						/// <summary>
						/// Stores ToAlias of the enum, which TypeValue can read back only if it
						/// matches an alias in _table.
						/// </summary>
						public static void SetValue(XavcQuality value) => Item.Value = value.ToAlias();
						/// <summary>
						/// Null passes through as null, and any other string is stored unchecked.
						/// </summary>
						public static void SetValue(string value) => Item.Value = value?.ToString();
					}
				}
			}
		}
	}
}
}

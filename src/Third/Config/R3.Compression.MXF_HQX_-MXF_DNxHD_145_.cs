/*
 * Gives typed access to compression settings stored under slash-separated string keys, arranged as
 * container format, then Video or Audio, then the single setting. Group classes look up their
 * Group through Cytaria.Config.Config.Util.GetGroup and hand out GroupAccessor objects whose
 * properties create Accessor instances for the child settings. Leaf settings such as YUVDepth and
 * Format read the raw string through Util.GetValue and turn it into an enum with a private string
 * table in TryParse. They write back either an enum, as its ToAlias string, or a raw string, both
 * through Item.Value. Nothing is cached: each read goes back to Util with the class's Key, so
 * results reflect the store at the moment of the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
	public partial class R3
	{
		public partial class Compression
		{
			public partial class MXF_HQX_
			{
				public partial class Video
				{
					public partial class BitrateClass
					{
						/// <summary>
						/// Returns an Accessor typed on this setting class and the
						/// Third.Config.BitrateClass enum; each call builds a fresh instance.
						/// </summary>
						public static Accessor<R3.Compression.MXF_HQX_.Video.BitrateClass, Third.Config.BitrateClass> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_HQX_.Video.BitrateClass, Third.Config.BitrateClass>();
						}
						public BitrateClass()
						{
						}
						/// <summary>
						/// Store path for this setting. The segment MXF(HQX) keeps parentheses
						/// where the class name MXF_HQX_ has underscores, so the path is not
						/// derived from the class name and the two can change independently.
						/// </summary>
						public static string Key = "R3/Compression/MXF(HQX)/Video/BitrateClass";
						/// <summary>
						/// Level 100, the value every leaf setting in this file carries.
						/// </summary>
						public static int SettingLevel = 100;
						/// <summary>
						/// Three entries, each enum member stored under its own name: M1200, M600
						/// and Custom.
						/// </summary>
						private static Dictionary<Third.Config.BitrateClass, string> _table = new Dictionary<Third.Config.BitrateClass, string>
						{
							{ Third.Config.BitrateClass.M1200, "M1200" },
							{ Third.Config.BitrateClass.M600, "M600" },
							{ Third.Config.BitrateClass.Custom, "Custom" }
						};
					}
					/// <summary>
					/// Bit-depth setting of the HQX video group; its members set out the read,
					/// parse and write pattern that each Format and YUVDepth class below repeats.
					/// </summary>
					public class YUVDepth
					{
						/// <summary>
						/// Raw stored text, fetched from Util by Key on every get. It can hold text
						/// that TryParse rejects, because SetValue(string) writes without checking.
						/// </summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						/// <summary>
						/// Hidden from debugger variable windows, so inspecting the class there
						/// does not run a GetItem lookup. Candidates and both SetValue overloads
						/// still reach the store entry through it.
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}
						/// <summary>
						/// Candidates come from the store Item, not from _table. A candidate
						/// missing from _table would still make TypeValue throw.
						/// </summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}
						/// <summary>
						/// Reverse lookup from stored text to enum through _table. The comparison
						/// is ordinal and case-sensitive: "10" yields _10, while " 10" or "10bit"
						/// returns false.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							// Preloads the out value with _8 so it is defined even on failure. A
							// false result therefore leaves key equal to _8, and only the return
							// value tells the two cases apart.
							key = Third.Config.YUVDepth._8;

							// Null or unknown text stops here. The table holds no null strings, so
							// ContainsValue(null) is false and the method returns before
							// searching.
							if (!_table.ContainsValue(value))
								return false;
							// A second linear pass fetches the key of the matching pair. The check
							// above guarantees a match, so the default pair FirstOrDefault could
							// return is never reached.
							key = _table.FirstOrDefault(s => s.Value == value).Key;

							return true;
						}
						/// <summary>
						/// Strict typed read: parses Value and throws, rather than returning the _8
						/// fallback, when the stored text is not in _table.
						/// </summary>
						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								Third.Config.YUVDepth ret;
								// Building the message reads Value a second time from the store.
								// For a stored "12" the exception text is "No typed value for 12".
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);
								return ret;
							}
						}
						/// <summary>
						/// Stores the enum's ToAlias string. TypeValue can read it back only if
						/// that string is one of the values in _table.
						/// </summary>
						public static void SetValue(Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}
						/// <summary>
						/// Writes the text unchecked; null stays null through the null-conditional.
						/// Any text outside _table makes a later TypeValue throw.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}
						/// <summary>
						/// Fresh Accessor on each call, typed on this class and the YUVDepth enum.
						/// </summary>
						public static Accessor<R3.Compression.MXF_HQX_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_HQX_.Video.YUVDepth, Third.Config.YUVDepth>();
						}
						public YUVDepth()
						{
						}
						/// <summary>
						/// Store path; it repeats the HQX video prefix literally rather than
						/// building it from a parent Key.
						/// </summary>
						public static string Key = "R3/Compression/MXF(HQX)/Video/YUVDepth";
						public static int SettingLevel = 100;
						/// <summary>
						/// Two depths, stored as the bare digits "8" and "10".
						/// </summary>
						private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
						{
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" }
						};
					}
				}
				/// <summary>
				/// Group node for HQX audio; its accessor exposes a single child, Format.
				/// </summary>
				public class Audio
				{
					/// <summary>
					/// Looks up the group by Key on each get and keeps no reference.
					/// </summary>
					public static Group Group
					{
						get
						{
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}
					/// <summary>
					/// Entry point for typed navigation into this group's child settings.
					/// </summary>
					public static R3.Compression.MXF_HQX_.Audio.GroupAccessor GetAccessor()
					{
						return new R3.Compression.MXF_HQX_.Audio.GroupAccessor();
					}
					public Audio()
					{
					}
					public static string Key = "R3/Compression/MXF(HQX)/Audio";
					/// <summary>
					/// Typed view of the audio children, bound to this Audio class through its
					/// generic base.
					/// </summary>
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_HQX_.Audio>
					{
						/// <summary>
						/// Creates a new Accessor on every get, so two reads of Format return
						/// different instances.
						/// </summary>
						public Accessor<R3.Compression.MXF_HQX_.Audio.Format, RecordAudioFormat> Format
						{
							get
							{
								return new Accessor<R3.Compression.MXF_HQX_.Audio.Format, RecordAudioFormat>();
							}
						}
						public GroupAccessor()
						{
						}
					}
					/// <summary>
					/// HQX audio format setting, with the same members as YUVDepth but over
					/// RecordAudioFormat.
					/// </summary>
					public class Format
					{
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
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
						public static bool TryParse(string value, out RecordAudioFormat key)
						{
							// Fallback is _16bit2ch, the first entry in this table, left in key
							// when false is returned.
							key = RecordAudioFormat._16bit2ch;

							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;

							return true;
						}
						public static RecordAudioFormat TypeValue
						{
							get
							{
								RecordAudioFormat ret;
								// Throws InvalidOperationException when the stored text is none of
								// the three table strings, for example "16bit8ch".
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);
								return ret;
							}
						}
						public static void SetValue(RecordAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}
						public static Accessor<R3.Compression.MXF_HQX_.Audio.Format, RecordAudioFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_HQX_.Audio.Format, RecordAudioFormat>();
						}
						public Format()
						{
						}
						public static string Key = "R3/Compression/MXF(HQX)/Audio/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Three formats. "16bit2ch" appears here but not in the two-entry
						/// DefaultAudioFormat tables of the DNxHD groups below.
						/// </summary>
						private static Dictionary<RecordAudioFormat, string> _table = new Dictionary<RecordAudioFormat, string>
						{
							{ RecordAudioFormat._16bit2ch, "16bit2ch" },
							{ RecordAudioFormat._24bit8ch, "24bit8ch" },
							{ RecordAudioFormat._24bit16ch, "24bit16ch" }
						};
					}
				}
			}
			/// <summary>
			/// Group node for the DNxHD 220x container. Its GroupAccessor leads to Video and Audio
			/// subgroups, each with a Key one segment deeper.
			/// </summary>
			public class MXF_DNxHD_220x_
			{
				public static Group Group
				{
					get
					{
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}
				public static R3.Compression.MXF_DNxHD_220x_.GroupAccessor GetAccessor()
				{
					return new R3.Compression.MXF_DNxHD_220x_.GroupAccessor();
				}
				public MXF_DNxHD_220x_()
				{
				}
				/// <summary>
				/// Path with a space and parentheses. Child Key strings repeat this prefix
				/// literally, so changing it means editing every child Key as well.
				/// </summary>
				public static string Key = "R3/Compression/MXF(DNxHD 220x)";
				/// <summary>
				/// Each property builds a new child GroupAccessor, so a chain like
				/// GetAccessor().Video.Format creates a new object at every step.
				/// </summary>
				public class GroupAccessor : GroupAccessor<R3.Compression.MXF_DNxHD_220x_>
				{
					public R3.Compression.MXF_DNxHD_220x_.Video.GroupAccessor Video
					{
						get
						{
							return new R3.Compression.MXF_DNxHD_220x_.Video.GroupAccessor();
						}
					}
					public R3.Compression.MXF_DNxHD_220x_.Audio.GroupAccessor Audio
					{
						get
						{
							return new R3.Compression.MXF_DNxHD_220x_.Audio.GroupAccessor();
						}
					}
					public GroupAccessor()
					{
					}
				}
				public class Video
				{
					public static Group Group
					{
						get
						{
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}
					public static R3.Compression.MXF_DNxHD_220x_.Video.GroupAccessor GetAccessor()
					{
						return new R3.Compression.MXF_DNxHD_220x_.Video.GroupAccessor();
					}
					public Video()
					{
					}
					public static string Key = "R3/Compression/MXF(DNxHD 220x)/Video";
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_DNxHD_220x_.Video>
					{
						/// <summary>
						/// Video format accessor typed on MxfDnxhd220_145VideoProfile, the profile
						/// enum this group shares with the DNxHD 220 group.
						/// </summary>
						public Accessor<R3.Compression.MXF_DNxHD_220x_.Video.Format, MxfDnxhd220_145VideoProfile> Format
						{
							get
							{
								return new Accessor<R3.Compression.MXF_DNxHD_220x_.Video.Format, MxfDnxhd220_145VideoProfile>();
							}
						}
						public Accessor<R3.Compression.MXF_DNxHD_220x_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
						{
							get
							{
								return new Accessor<R3.Compression.MXF_DNxHD_220x_.Video.YUVDepth, Third.Config.YUVDepth>();
							}
						}
						public GroupAccessor()
						{
						}
					}
					public class Format
					{
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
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
						public static bool TryParse(string value, out MxfDnxhd220_145VideoProfile key)
						{
							// Fallback is _1920x1080_60p, the first table entry.
							key = MxfDnxhd220_145VideoProfile._1920x1080_60p;

							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;

							return true;
						}
						public static MxfDnxhd220_145VideoProfile TypeValue
						{
							get
							{
								MxfDnxhd220_145VideoProfile ret;
								// Example: a stored "1920x1080 59.94i" passes ContainsValue, and
								// FirstOrDefault yields _1920x1080_5994i. A stored "1920x1080
								// 59.94" lacks the p or i suffix, matches nothing and throws.
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);
								return ret;
							}
						}
						public static void SetValue(MxfDnxhd220_145VideoProfile value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}
						public static Accessor<R3.Compression.MXF_DNxHD_220x_.Video.Format, MxfDnxhd220_145VideoProfile> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_DNxHD_220x_.Video.Format, MxfDnxhd220_145VideoProfile>();
						}
						public Format()
						{
						}
						public static string Key = "R3/Compression/MXF(DNxHD 220x)/Video/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Eleven profiles, nine at 1920x1080 and two at 1280x720. Each string is
						/// resolution, a space, then rate and p or i, and must match the stored
						/// text exactly.
						/// </summary>
						private static Dictionary<MxfDnxhd220_145VideoProfile, string> _table = new Dictionary<MxfDnxhd220_145VideoProfile, string>
						{
							{ MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" },
							{ MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" },
							{ MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" }
						};
					}
					/// <summary>
					/// Same members and the same two-entry table as the HQX YUVDepth, under the
					/// DNxHD 220x video path.
					/// </summary>
					public class YUVDepth
					{
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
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
								Third.Config.YUVDepth ret;
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);
								return ret;
							}
						}
						public static void SetValue(Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}
						public static Accessor<R3.Compression.MXF_DNxHD_220x_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_DNxHD_220x_.Video.YUVDepth, Third.Config.YUVDepth>();
						}
						public YUVDepth()
						{
						}
						/// <summary>
						/// Literal path under MXF(DNxHD 220x)/Video.
						/// </summary>
						public static string Key = "R3/Compression/MXF(DNxHD 220x)/Video/YUVDepth";
						public static int SettingLevel = 100;
						private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
						{
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" }
						};
					}
				}
				public class Audio
				{
					public static Group Group
					{
						get
						{
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}
					public static R3.Compression.MXF_DNxHD_220x_.Audio.GroupAccessor GetAccessor()
					{
						return new R3.Compression.MXF_DNxHD_220x_.Audio.GroupAccessor();
					}
					public Audio()
					{
					}
					public static string Key = "R3/Compression/MXF(DNxHD 220x)/Audio";
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_DNxHD_220x_.Audio>
					{
						/// <summary>
						/// Audio format accessor typed on DefaultAudioFormat rather than the
						/// RecordAudioFormat used by HQX.
						/// </summary>
						public Accessor<R3.Compression.MXF_DNxHD_220x_.Audio.Format, DefaultAudioFormat> Format
						{
							get
							{
								return new Accessor<R3.Compression.MXF_DNxHD_220x_.Audio.Format, DefaultAudioFormat>();
							}
						}
						public GroupAccessor()
						{
						}
					}
					public class Format
					{
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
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
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							// Fallback _24bit8ch, the first of the two entries.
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
								DefaultAudioFormat ret;
								// A stored "16bit2ch", which HQX accepts, is not in this table and
								// throws here.
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);
								return ret;
							}
						}
						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}
						public static Accessor<R3.Compression.MXF_DNxHD_220x_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_DNxHD_220x_.Audio.Format, DefaultAudioFormat>();
						}
						public Format()
						{
						}
						public static string Key = "R3/Compression/MXF(DNxHD 220x)/Audio/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Two formats, 24bit8ch and 24bit16ch; the string spelling matches the HQX
						/// table for these two.
						/// </summary>
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
						{
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" }
						};
					}
				}
			}
			/// <summary>
			/// Group for DNxHD 220, a separate key tree from DNxHD 220x built from the same types.
			/// The video profile, depth and audio tables are identical, and only the Key strings
			/// differ.
			/// </summary>
			public class MXF_DNxHD_220_
			{
				public static Group Group
				{
					get
					{
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}
				public static R3.Compression.MXF_DNxHD_220_.GroupAccessor GetAccessor()
				{
					return new R3.Compression.MXF_DNxHD_220_.GroupAccessor();
				}
				public MXF_DNxHD_220_()
				{
				}
				/// <summary>
				/// Differs from MXF(DNxHD 220x) only by the missing x, so the two paths are easy to
				/// confuse when editing.
				/// </summary>
				public static string Key = "R3/Compression/MXF(DNxHD 220)";
				public class GroupAccessor : GroupAccessor<R3.Compression.MXF_DNxHD_220_>
				{
					public R3.Compression.MXF_DNxHD_220_.Video.GroupAccessor Video
					{
						get
						{
							return new R3.Compression.MXF_DNxHD_220_.Video.GroupAccessor();
						}
					}
					public R3.Compression.MXF_DNxHD_220_.Audio.GroupAccessor Audio
					{
						get
						{
							return new R3.Compression.MXF_DNxHD_220_.Audio.GroupAccessor();
						}
					}
					public GroupAccessor()
					{
					}
				}
				public class Video
				{
					public static Group Group
					{
						get
						{
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}
					public static R3.Compression.MXF_DNxHD_220_.Video.GroupAccessor GetAccessor()
					{
						return new R3.Compression.MXF_DNxHD_220_.Video.GroupAccessor();
					}
					public Video()
					{
					}
					public static string Key = "R3/Compression/MXF(DNxHD 220)/Video";
					/// <summary>
					/// Properties create fresh accessors typed on this group's Format and YUVDepth
					/// classes.
					/// </summary>
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_DNxHD_220_.Video>
					{
						public Accessor<R3.Compression.MXF_DNxHD_220_.Video.Format, MxfDnxhd220_145VideoProfile> Format
						{
							get
							{
								return new Accessor<R3.Compression.MXF_DNxHD_220_.Video.Format, MxfDnxhd220_145VideoProfile>();
							}
						}
						public Accessor<R3.Compression.MXF_DNxHD_220_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
						{
							get
							{
								return new Accessor<R3.Compression.MXF_DNxHD_220_.Video.YUVDepth, Third.Config.YUVDepth>();
							}
						}
						public GroupAccessor()
						{
						}
					}
					public class Format
					{
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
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
						public static bool TryParse(string value, out MxfDnxhd220_145VideoProfile key)
						{
							// Fallback _1920x1080_60p, as in the 220x group.
							key = MxfDnxhd220_145VideoProfile._1920x1080_60p;

							if (!_table.ContainsValue(value))
								return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;

							return true;
						}
						public static MxfDnxhd220_145VideoProfile TypeValue
						{
							get
							{
								MxfDnxhd220_145VideoProfile ret;
								// Throws when the stored text is outside the eleven profile
								// strings below.
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);
								return ret;
							}
						}
						public static void SetValue(MxfDnxhd220_145VideoProfile value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}
						public static Accessor<R3.Compression.MXF_DNxHD_220_.Video.Format, MxfDnxhd220_145VideoProfile> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_DNxHD_220_.Video.Format, MxfDnxhd220_145VideoProfile>();
						}
						public Format()
						{
						}
						/// <summary>
						/// Literal path under MXF(DNxHD 220)/Video.
						/// </summary>
						public static string Key = "R3/Compression/MXF(DNxHD 220)/Video/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Same eleven entries as the 220x table. An entry added to one is not seen
						/// by the other, because each class has its own private copy.
						/// </summary>
						private static Dictionary<MxfDnxhd220_145VideoProfile, string> _table = new Dictionary<MxfDnxhd220_145VideoProfile, string>
						{
							{ MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" },
							{ MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" },
							{ MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" },
							{ MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" }
						};
					}
					public class YUVDepth
					{
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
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
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							// Fallback _8, as in the other depth settings.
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
								Third.Config.YUVDepth ret;
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);
								return ret;
							}
						}
						public static void SetValue(Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}
						public static Accessor<R3.Compression.MXF_DNxHD_220_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_DNxHD_220_.Video.YUVDepth, Third.Config.YUVDepth>();
						}
						public YUVDepth()
						{
						}
						/// <summary>
						/// Literal path under MXF(DNxHD 220)/Video.
						/// </summary>
						public static string Key = "R3/Compression/MXF(DNxHD 220)/Video/YUVDepth";
						public static int SettingLevel = 100;
						private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
						{
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" }
						};
					}
				}
				public class Audio
				{
					/// <summary>
					/// Group looked up by the DNxHD 220 audio Key on every get.
					/// </summary>
					public static Group Group
					{
						get
						{
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}
					public static R3.Compression.MXF_DNxHD_220_.Audio.GroupAccessor GetAccessor()
					{
						return new R3.Compression.MXF_DNxHD_220_.Audio.GroupAccessor();
					}
					public Audio()
					{
					}
					public static string Key = "R3/Compression/MXF(DNxHD 220)/Audio";
					public class GroupAccessor : GroupAccessor<R3.Compression.MXF_DNxHD_220_.Audio>
					{
						public Accessor<R3.Compression.MXF_DNxHD_220_.Audio.Format, DefaultAudioFormat> Format
						{
							get
							{
								return new Accessor<R3.Compression.MXF_DNxHD_220_.Audio.Format, DefaultAudioFormat>();
							}
						}
						public GroupAccessor()
						{
						}
					}
					public class Format
					{
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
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
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							// Fallback _24bit8ch, first of two entries.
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
								DefaultAudioFormat ret;
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);
								return ret;
							}
						}
						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}
						public static Accessor<R3.Compression.MXF_DNxHD_220_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_DNxHD_220_.Audio.Format, DefaultAudioFormat>();
						}
						public Format()
						{
						}
						/// <summary>
						/// Literal path under MXF(DNxHD 220)/Audio.
						/// </summary>
						public static string Key = "R3/Compression/MXF(DNxHD 220)/Audio/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Same two audio formats as the 220x group.
						/// </summary>
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
						{
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" }
						};
					}
				}
			}
			public partial class MXF_DNxHD_145_
			{
				/// <summary>
				/// Group object for the DNxHD 145 container, looked up by the Key below on each
				/// get.
				/// </summary>
				public static Group Group
				{
					get
					{
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}
				/// <summary>
				/// Starts typed navigation for the DNxHD 145 settings with a fresh GroupAccessor on
				/// each call.
				/// </summary>
				public static R3.Compression.MXF_DNxHD_145_.GroupAccessor GetAccessor()
				{
					return new R3.Compression.MXF_DNxHD_145_.GroupAccessor();
				}
				public MXF_DNxHD_145_()
				{
				}
				/// <summary>
				/// Root path for DNxHD 145, in the same parenthesised form as the other containers.
				/// </summary>
				public static string Key = "R3/Compression/MXF(DNxHD 145)";
			}
		}
	}
}

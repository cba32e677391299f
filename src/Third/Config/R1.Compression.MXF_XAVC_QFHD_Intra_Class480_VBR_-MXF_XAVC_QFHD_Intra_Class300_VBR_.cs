/*
 * Exposes typed, string-keyed settings for several XAVC QFHD Intra MXF compression presets as
 * nested static classes whose nesting mirrors the slash-separated keys. A setting class reads its
 * stored string through Res by its Key and turns it into an enum by a reverse lookup in a private
 * table. It writes back either an enum, passed through ToAlias, or a raw string, both via
 * Item.Value. Group classes fetch Group objects by their own keys and build GroupAccessor trees,
 * so a caller can walk GetAccessor().Video.Quality to reach the Accessor for one setting. Nothing
 * is cached: reads go to Res each time, and accessors are created anew on each call.
 */
using Cytaria.Config;
using System.Collections.Generic;
using System.Linq;
using Third.Common;
using Res = Cytaria.Config.Config.Util;

// This part is automatically generated.

namespace Third.Config
{
	public partial class R1
	{
		public partial class Compression
		{
			public partial class MXF_XAVC_QFHD_Intra_Class480_VBR_
			{
				public partial class Video
				{
					public partial class ScalingMethod
					{
						/// <summary>
						/// Slash-separated key for this setting; the class nesting follows its
						/// segments, but the format segment is written with parentheses and spaces
						/// instead of the underscores in the class name.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/ScalingMethod";
						
						/// <summary>
						/// Public static and not read-only, so it can be reassigned at run time;
						/// each setting class in this file that declares it starts at 100.
						/// </summary>
						public static int SettingLevel = 100;
						
						/// <summary>
						/// Maps each enum member to the exact string stored in the configuration;
						/// parsing searches this table by value, in the reverse direction. The enum
						/// is fully qualified because the enclosing class named ScalingMethod hides
						/// the bare enum name.
						/// </summary>
						private static    Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
						{
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" },
						};
						
						
						/// <summary>
						/// Reads Value afresh on every access, so it reflects the current stored
						/// string; an unmatched string raises InvalidOperationException instead of
						/// yielding a default member.
						/// </summary>
						public static Third.Config.ScalingMethod TypeValue
						{
							get
							{
								if(TryParse(Value, out var ret) == false)
								{
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}
								
								return ret;
							}
						}
						
						public static void SetValue(Third.Config.ScalingMethod value)
						{
							// Stores the ToAlias form of the enum; TypeValue can read it back only
							// if that form equals one of the strings in _table.
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							// The null-conditional keeps a null argument as null; this overload
							// does no check against _table, so an unknown string can be stored and
							// will make TypeValue throw later.
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Returns a new Accessor on every call; its two type arguments pair this
						/// setting class with the enum it parses to.
						/// </summary>
						public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
						{
							return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
						}
					}
					/// <summary>
					/// Quality setting of the Class480 VBR video group, restricted by its table to
					/// three XAVC quality levels.
					/// </summary>
					public class Quality
					{
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/Quality";
						
						public static int SettingLevel = 100;
						
						private static    Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
						{
							{ XavcQuality.HiSpeed, "HiSpeed" },
							{ XavcQuality.Normal, "Normal" },
							{ XavcQuality.Fine, "Fine" },
						};
						
						/// <summary>
						/// Calls Res.GetValue with Key on every read, so a value changed elsewhere
						/// is seen at once.
						/// </summary>
						public static string Value   => Res.GetValue(Key);
						/// <summary>
						/// Hidden from debugger variable windows; each read calls Res.GetItem again
						/// rather than reusing one Item.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item      => Res.GetItem(Key);
						
						/// <summary>
						/// Taken from the Item, not from _table, so the offered candidates and the
						/// strings TryParse accepts are kept in separate places.
						/// </summary>
						public static IEnumerable<string> Candidates => Item.Candidates;
						
						/// <summary>
						/// Two linear scans of a three-entry table: ContainsValue confirms that a
						/// match exists, then FirstOrDefault fetches its key. Matching uses string
						/// equality, which is ordinal and case-sensitive, so "Fine" gives
						/// XavcQuality.Fine while "fine" or null returns false.
						/// </summary>
						public static bool TryParse(string value, out XavcQuality key)
						{
							// The out parameter must be set on every path; on failure the caller
							// receives default(XavcQuality).
							key = default;

							if (_table.ContainsValue(value) == false)
							{
								return false;
							}

							// FirstOrDefault cannot fall back to its default here, because
							// ContainsValue has just confirmed a match; the table strings are
							// distinct, so the key found is the only one.
							key = _table.FirstOrDefault(s => s.Value == value).Key;

							return true;
						}
						
						
						public static XavcQuality TypeValue
						{
							get
							{
								// Value is read once for the parse and again for the message, so
								// the text in the exception comes from a second read of the store.
								if(TryParse(Value, out var ret) == false)
								{
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}
								
								return ret;
							}
						}
						
						public static void SetValue(XavcQuality value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}


						public static Accessor<Quality, XavcQuality> GetAccessor()
						{
							return new Accessor<Quality, XavcQuality>();
						}
					}
				}
				
				/// <summary>
				/// Audio group of the Class480 VBR preset; Group resolves its key through Res on
				/// every access.
				/// </summary>
				public class Audio
				{
					public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Audio";
					
					public static Group Group => Res.GetGroup(Key);
					
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					
					/// <summary>
					/// Typed entry point for the audio settings. Inside this class, Format in a
					/// type argument names the sibling setting class, because type-name lookup
					/// ignores the property of the same name.
					/// </summary>
					public class GroupAccessor : GroupAccessor<Audio>
					{
						public Accessor<Format, DefaultAudioFormat> Format
						{
							get
							{
								return new Accessor<Format, DefaultAudioFormat>();
							}
						}
					}

					/// <summary>
					/// Audio channel layout setting; its table allows only two 24-bit layouts.
					/// </summary>
					public class Format
					{
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Audio/Format";
						
						public static int SettingLevel = 100;
						
						private static    Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
						{
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};
						
						public static string Value   => Res.GetValue(Key);
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item      => Res.GetItem(Key);
						
						public static IEnumerable<string> Candidates => Item.Candidates;
						
						/// <summary>
						/// Accepts only the two exact table strings: "24bit16ch" maps to
						/// DefaultAudioFormat._24bit16ch, while "24bit 16ch", with a space, returns
						/// false and default.
						/// </summary>
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							key = default;

							if (_table.ContainsValue(value) == false)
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
								// Any stored string outside the two table entries, including null,
								// ends here with an exception.
								if(TryParse(Value, out var ret) == false)
								{
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}
								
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


						public static Accessor<Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<Format, DefaultAudioFormat>();
						}
					}
				}
			}
			/// <summary>
			/// Root of the Class300 CBG preset: a key, its Group from Res, and an accessor tree
			/// covering the Video and Audio subgroups.
			/// </summary>
			public class MXF_XAVC_QFHD_Intra_Class300_CBG_
			{
				public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 CBG)";
				
				public static Group Group => Res.GetGroup(Key);
				
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				
				/// <summary>
				/// The Video and Audio properties construct fresh nested group accessors each time
				/// they are read, so holding one instance keeps no state.
				/// </summary>
				public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Intra_Class300_CBG_>
				{
					public Video.GroupAccessor Video
					{
						get
						{
							return new Video.GroupAccessor();
						}
					}
					
					public Audio.GroupAccessor Audio
					{
						get
						{
							return new Audio.GroupAccessor();
						}
					}
				}
				
				/// <summary>
				/// Video subgroup of the Class300 CBG preset, with four settings: format, YUV
				/// depth, scaling method and quality.
				/// </summary>
				public class Video
				{
					public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video";
					
					public static Group Group => Res.GetGroup(Key);
					
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					
					/// <summary>
					/// Each property returns a new Accessor tied to the sibling setting class of
					/// the same name; the enum arguments are fully qualified where a class name
					/// would otherwise hide them.
					/// </summary>
					public class GroupAccessor : GroupAccessor<Video>
					{
						public Accessor<Format, VideoFormatQfhd> Format
						{
							get
							{
								return new Accessor<Format, VideoFormatQfhd>();
							}
						}
						
						public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth
						{
							get
							{
								return new Accessor<YUVDepth, Third.Config.YUVDepth>();
							}
						}
						
						public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
						{
							get
							{
								return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
							}
						}
						
						public Accessor<Quality, XavcQuality> Quality
						{
							get
							{
								return new Accessor<Quality, XavcQuality>();
							}
						}
					}

					public class Format
					{
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/Format";
						
						public static int SettingLevel = 100;
						
						/// <summary>
						/// The stored strings carry a space and a dotted frame rate, for example
						/// "3840x2160 59.94p", while the enum members drop the dot, as in
						/// _3840x2160_5994p.
						/// </summary>
						private static    Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>
						{
							{ VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
							{ VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
							{ VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
							{ VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
							{ VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" },
						};
						
						public static string Value   => Res.GetValue(Key);
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item      => Res.GetItem(Key);
						
						public static IEnumerable<string> Candidates => Item.Candidates;
						
						/// <summary>
						/// Looks up the whole string exactly: "3840x2160 29.97p" gives
						/// VideoFormatQfhd._3840x2160_2997p, but "3840x2160 29.97i" or a value
						/// without the space returns false.
						/// </summary>
						public static bool TryParse(string value, out VideoFormatQfhd key)
						{
							key = default;

							if (_table.ContainsValue(value) == false)
							{
								return false;
							}

							key = _table.FirstOrDefault(s => s.Value == value).Key;

							return true;
						}
						
						
						public static VideoFormatQfhd TypeValue
						{
							get
							{
								if(TryParse(Value, out var ret) == false)
								{
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}
								
								return ret;
							}
						}
						
						public static void SetValue(VideoFormatQfhd value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}


						public static Accessor<Format, VideoFormatQfhd> GetAccessor()
						{
							return new Accessor<Format, VideoFormatQfhd>();
						}
					}
					public class YUVDepth
					{
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/YUVDepth";
						
						public static int SettingLevel = 100;
						
						/// <summary>
						/// Depth is stored as bare digit text, "8" or "10", matched to enum members
						/// whose names are prefixed with an underscore.
						/// </summary>
						private static    Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
						{
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" },
						};
						
						public static string Value   => Res.GetValue(Key);
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item      => Res.GetItem(Key);
						
						public static IEnumerable<string> Candidates => Item.Candidates;
						
						/// <summary>
						/// The text is compared as a string, not parsed as a number, so "10" yields
						/// YUVDepth._10 but "010" or " 10" returns false with default.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							key = default;

							if (_table.ContainsValue(value) == false)
							{
								return false;
							}

							key = _table.FirstOrDefault(s => s.Value == value).Key;

							return true;
						}
						
						
						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								if(TryParse(Value, out var ret) == false)
								{
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}
								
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


						public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<YUVDepth, Third.Config.YUVDepth>();
						}
					}
					public class ScalingMethod
					{
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/ScalingMethod";
						
						public static int SettingLevel = 100;
						
						/// <summary>
						/// Same three scaling strings as the Class480 preset, kept in a separate
						/// table for this key.
						/// </summary>
						private static    Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
						{
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" },
						};
						
						public static string Value   => Res.GetValue(Key);
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item      => Res.GetItem(Key);
						
						public static IEnumerable<string> Candidates => Item.Candidates;
						
						/// <summary>
						/// "Stretch" parses to ScalingMethod.Stretch; an unknown or differently
						/// cased string leaves key at default and returns false.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.ScalingMethod key)
						{
							key = default;

							if (_table.ContainsValue(value) == false)
							{
								return false;
							}

							key = _table.FirstOrDefault(s => s.Value == value).Key;

							return true;
						}
						
						
						public static Third.Config.ScalingMethod TypeValue
						{
							get
							{
								if(TryParse(Value, out var ret) == false)
								{
									// Raised when the stored string is null or absent from _table,
									// for example after SetValue(string) stored a string that is
									// not in it.
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}
								
								return ret;
							}
						}
						
						public static void SetValue(Third.Config.ScalingMethod value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}


						public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
						{
							return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
						}
					}
					public class Quality
					{
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/Quality";
						
						public static int SettingLevel = 100;
						
						/// <summary>
						/// Each preset keeps its own copy of the quality table, so editing one copy
						/// does not affect the others.
						/// </summary>
						private static    Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
						{
							{ XavcQuality.HiSpeed, "HiSpeed" },
							{ XavcQuality.Normal, "Normal" },
							{ XavcQuality.Fine, "Fine" },
						};
						
						public static string Value   => Res.GetValue(Key);
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item      => Res.GetItem(Key);
						
						public static IEnumerable<string> Candidates => Item.Candidates;
						
						/// <summary>
						/// Same two-scan, case-sensitive lookup as the other setting classes, here
						/// over the three XavcQuality strings.
						/// </summary>
						public static bool TryParse(string value, out XavcQuality key)
						{
							key = default;

							if (_table.ContainsValue(value) == false)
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
								if(TryParse(Value, out var ret) == false)
								{
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}
								
								return ret;
							}
						}
						
						public static void SetValue(XavcQuality value)
						{
							// For TypeValue to read this back, ToAlias must produce "HiSpeed",
							// "Normal" or "Fine".
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}


						public static Accessor<Quality, XavcQuality> GetAccessor()
						{
							return new Accessor<Quality, XavcQuality>();
						}
					}
				}
				
				/// <summary>
				/// Audio subgroup of the Class300 CBG preset, reached through Res by its own key.
				/// </summary>
				public class Audio
				{
					public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Audio";
					
					public static Group Group => Res.GetGroup(Key);
					
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					
					public class GroupAccessor : GroupAccessor<Audio>
					{
						public Accessor<Format, DefaultAudioFormat> Format
						{
							get
							{
								return new Accessor<Format, DefaultAudioFormat>();
							}
						}
					}

					public class Format
					{
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Audio/Format";
						
						public static int SettingLevel = 100;
						
						private static    Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
						{
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};
						
						public static string Value   => Res.GetValue(Key);
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item      => Res.GetItem(Key);
						
						public static IEnumerable<string> Candidates => Item.Candidates;
						
						/// <summary>
						/// "24bit8ch" maps to DefaultAudioFormat._24bit8ch; any other string, null
						/// included, returns false.
						/// </summary>
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							key = default;

							if (_table.ContainsValue(value) == false)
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
								if(TryParse(Value, out var ret) == false)
								{
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}
								
								return ret;
							}
						}
						
						public static void SetValue(DefaultAudioFormat value)
						{
							// Writes through Item, which reads Res.GetItem(Key), so the store
							// entry for this preset's audio format is replaced.
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}


						public static Accessor<Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<Format, DefaultAudioFormat>();
						}
					}
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
			{
				/// <summary>
				/// Root key of the Class300 VBR preset; Group and GetAccessor resolve against this
				/// path.
				/// </summary>
				public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 VBR)";
				
				public static Group Group => Res.GetGroup(Key);
				
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				
				/// <summary>
				/// Mirrors the CBG accessor tree, exposing new Video and Audio group accessors on
				/// each read.
				/// </summary>
				public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Intra_Class300_VBR_>
				{
					public Video.GroupAccessor Video
					{
						get
						{
							return new Video.GroupAccessor();
						}
					}
					
					public Audio.GroupAccessor Audio
					{
						get
						{
							return new Audio.GroupAccessor();
						}
					}
				}
				
				public partial class Video
				{
					/// <summary>
					/// Video subgroup key of the Class300 VBR preset; its GroupAccessor exposes the
					/// same four settings as the CBG video group.
					/// </summary>
					public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video";
					
					public static Group Group => Res.GetGroup(Key);
					
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					
					public class GroupAccessor : GroupAccessor<Video>
					{
						/// <summary>
						/// The type argument Format refers to the nested setting class below, not
						/// to this property.
						/// </summary>
						public Accessor<Format, VideoFormatQfhd> Format
						{
							get
							{
								return new Accessor<Format, VideoFormatQfhd>();
							}
						}
						
						public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth
						{
							get
							{
								return new Accessor<YUVDepth, Third.Config.YUVDepth>();
							}
						}
						
						public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
						{
							get
							{
								return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
							}
						}
						
						public Accessor<Quality, XavcQuality> Quality
						{
							get
							{
								return new Accessor<Quality, XavcQuality>();
							}
						}
					}

					public partial class Format
					{
						/// <summary>
						/// Fetches the stored string by Key through Res on every read; it is not
						/// cached.
						/// </summary>
						public static string Value   => Res.GetValue(Key);
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item      => Res.GetItem(Key);
						
						public static IEnumerable<string> Candidates => Item.Candidates;
						
						/// <summary>
						/// The out value is default whenever false is returned, so callers must
						/// test the result before using key.
						/// </summary>
						public static bool TryParse(string value, out VideoFormatQfhd key)
						{
							key = default;

							if (_table.ContainsValue(value) == false)
							{
								return false;
							}

							key = _table.FirstOrDefault(s => s.Value == value).Key;

							return true;
						}
						
						
						/// <summary>
						/// Reads Value and converts it through TryParse, throwing
						/// InvalidOperationException with the stored text when no table entry
						/// matches.
						/// </summary>
						public static VideoFormatQfhd TypeValue
						{
							get
							{
								if(TryParse(Value, out var ret) == false)
								{
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}
								
								return ret;
							}
						}
						
						public static void SetValue(VideoFormatQfhd value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							// For a string argument, ToString returns the same text, so this
							// stores the argument unchanged; null is passed through as null.
							Item.Value = value?.ToString();
						}
					}
				}
			}
		}
	}
}

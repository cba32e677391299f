/*
 * Gives typed, static access to export settings held in a configuration store, where each setting
 * is addressed by a slash-separated Key string. Reading a leaf setting goes from Value to TryParse
 * to TypeValue: the raw string from Cytaria.Config.Config.Util.GetValue is matched against a
 * private table of enum-to-text pairs and turned back into the enum. Writes go through Item.Value,
 * either as a raw string or as the enum's ToAlias text. Group classes pair a Key with a Group
 * lookup and a GroupAccessor whose properties hand out fresh Accessor objects for their child
 * settings. Nothing read from the store is cached here, so every read and write goes back to the
 * store.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
// Transfer
public partial class Transfer
{
	// Export
	public partial class Export
	{
		// Avi
		public partial class Avi
		{
			// MOV DNxHD 36
			public partial class MOV_DNxHD_36_
			{
				// Video
				public partial class Video
				{
					// Format
					public class Format
					{
						/// <summary>
						/// Path of this setting in the store. Value and Item look it up on every
						/// call, and so do Candidates, TypeValue and both SetValue overloads
						/// through them, so the segments, including "MOV(DNxHD 36)" with its
						/// parentheses and space, must match the store exactly.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MOV(DNxHD 36)/Video/Format";
						public static int SettingLevel = 100;
						
						/// <summary>
						/// One text form per profile. TryParse searches this table by text, so each
						/// string must be unique and must match the stored text character for
						/// character. For example, "1920x1080 59.94p" maps to _1920x1080_5994p.
						/// </summary>
						private static Dictionary<MxfDnxhd36VideoProfile, string> _table
							= new Dictionary<MxfDnxhd36VideoProfile, string>
							{
								{ MxfDnxhd36VideoProfile._1920x1080_60p, "1920x1080 60p" },
								{ MxfDnxhd36VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
								{ MxfDnxhd36VideoProfile._1920x1080_50p, "1920x1080 50p" },
								{ MxfDnxhd36VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
								{ MxfDnxhd36VideoProfile._1920x1080_25p, "1920x1080 25p" },
								{ MxfDnxhd36VideoProfile._1920x1080_24p, "1920x1080 24p" },
								{ MxfDnxhd36VideoProfile._1920x1080_2398p, "1920x1080 23.98p" }
							};
						
						public static string Value
						{
							// Returns the raw stored string without checking it against _table;
							// use TypeValue or TryParse to get the enum.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						
						/// <summary>
						/// The debugger does not list this property, so viewing the class in a
						/// watch window does not run the GetItem lookup.
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						
						public static IEnumerable<string> Candidates
						{
							// These choices come from the store's item, not from _table, so a
							// choice listed only in the store still fails TryParse and makes
							// TypeValue throw.
							get { return Item.Candidates; }
						}
						
						public static bool TryParse(string value, out MxfDnxhd36VideoProfile key)
						{
							// The first profile is written to key before any check and is what a
							// failed parse leaves behind, so callers must test the return value
							// rather than key.
							key = MxfDnxhd36VideoProfile._1920x1080_60p;
							
							// The match is exact and case-sensitive. A null value, an empty value,
							// or a near miss such as "1920x1080 29.97" without the trailing p
							// returns false here.
							if (!_table.ContainsValue(value)) return false;
							// A second pass over the same pairs recovers the profile for the
							// matched text. Because the check above guaranteed a match,
							// FirstOrDefault never falls back to its default pair. Both passes
							// scan the seven entries in turn.
							key = _table.FirstOrDefault((s) => { return s.Value == value; }).Key;
							return true;
						}

						public static MxfDnxhd36VideoProfile TypeValue
						{
							get
							{
								MxfDnxhd36VideoProfile result;
								// Throws when the stored text has no entry in _table. The message
								// appends the text, which adds nothing when Value is null.
								if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						
						public static void SetValue(MxfDnxhd36VideoProfile value)
						{
							// Stores whatever text ToAlias gives for the profile; TypeValue can
							// only read it back if that text equals the profile's entry in _table.
							Item.Value = ((global::System.Enum)value).ToAlias();
						}

						public static void SetValue(string value)
						{
							// Writes the string as given, null included, without checking it
							// against _table, so a later TypeValue throws for text outside it.
							// ToString on a string returns that same string.
							Item.Value = value != null ? value.ToString() : null;
						}
						
						/// <summary>
						/// A new Accessor is made on each call and is tied to this setting only
						/// through its type arguments.
						/// </summary>
						public static Accessor<Format, MxfDnxhd36VideoProfile> GetAccessor()
						{
							return new Accessor<Format, MxfDnxhd36VideoProfile>();
						}
					}
					
					// ScalingMethod
					public class ScalingMethod
					{
						/// <summary>
						/// Same layout as the Format setting above, under the ScalingMethod key.
						/// Inside these classes the name ScalingMethod means the setting class, so
						/// the enum is always written with global::Third.Config.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MOV(DNxHD 36)/Video/ScalingMethod";
						public static int SettingLevel = 100;
						
						/// <summary>
						/// Each text equals the enum member's name, so Crop maps to "Crop".
						/// Matching is still case-sensitive, so "crop" does not parse.
						/// </summary>
						private static Dictionary<global::Third.Config.ScalingMethod, string> _table
							= new Dictionary<global::Third.Config.ScalingMethod, string>
							{
								{ global::Third.Config.ScalingMethod.Bars, "Bars" },
								{ global::Third.Config.ScalingMethod.Crop, "Crop" },
								{ global::Third.Config.ScalingMethod.Stretch, "Stretch" }
							};
						
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						
						public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
						{
							// Bars is the value left in key when the text has no match.
							key = global::Third.Config.ScalingMethod.Bars;
							
							if (!_table.ContainsValue(value)) return false;
							// The lookup cannot miss at this point because the ContainsValue check
							// above has already passed.
							key = _table.FirstOrDefault((s) => { return s.Value == value; }).Key;
							return true;
						}

						public static global::Third.Config.ScalingMethod TypeValue
						{
							get
							{
								global::Third.Config.ScalingMethod result;
								// A stored "Stretch" yields ScalingMethod.Stretch, while an empty
								// or unknown string throws.
								if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						
						public static void SetValue(global::Third.Config.ScalingMethod value)
						{
							// The enum is boxed as System.Enum so that ToAlias can be called on
							// it; the result is stored as the item's text.
							Item.Value = ((global::System.Enum)value).ToAlias();
						}

						public static void SetValue(string value)
						{
							// As with Format, the text is stored unchecked, so Candidates and
							// _table decide later whether TypeValue can read it.
							Item.Value = value != null ? value.ToString() : null;
						}
						
						public static Accessor<ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor()
						{
							return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>();
						}
					}
				}
				
				// Audio
				public class Audio
				{
					/// <summary>
					/// Group path for this preset's audio settings; the Format setting below uses
					/// the same prefix with /Format added.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MOV(DNxHD 36)/Audio";
					
					/// <summary>
					/// Inside this accessor, Format in a type argument names the nested
					/// Audio.Format class, while the property with the same name returns a new
					/// accessor for it.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Audio>
					{
						public Accessor<Format, DefaultAudioFormat> Format
						{
							get { return new Accessor<Format, DefaultAudioFormat>(); }
						}
					}
					
					public static Cytaria.Config.Group Group
					{
						// Looks the group up by Key on every access instead of keeping it.
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					
					// Format
					public class Format
					{
						public static string Key = "Transfer/Export/Avi/MOV(DNxHD 36)/Audio/Format";
						public static int SettingLevel = 100;
						
						/// <summary>
						/// Two audio layouts. Each text is the member name without its leading
						/// underscore, so _24bit16ch maps to "24bit16ch".
						/// </summary>
						private static Dictionary<global::Third.Config.DefaultAudioFormat, string> _table
							= new Dictionary<global::Third.Config.DefaultAudioFormat, string>
							{
								{ global::Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
								{ global::Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" }
							};
						
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						
						public static bool TryParse(string value, out global::Third.Config.DefaultAudioFormat key)
						{
							// _24bit8ch is the fallback left in key when parsing fails.
							key = global::Third.Config.DefaultAudioFormat._24bit8ch;
							
							if (!_table.ContainsValue(value)) return false;
							// This search finds the pair confirmed by the ContainsValue check
							// above and takes its enum value.
							key = _table.FirstOrDefault((s) => { return s.Value == value; }).Key;
							return true;
						}

						public static global::Third.Config.DefaultAudioFormat TypeValue
						{
							get
							{
								global::Third.Config.DefaultAudioFormat result;
								// A stored "24bit8ch" gives _24bit8ch, but "24bit 8ch" with a
								// space throws, because no entry matches it exactly.
								if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						
						public static void SetValue(global::Third.Config.DefaultAudioFormat value)
						{
							// Round-trips only if ToAlias yields "24bit8ch" or "24bit16ch", the
							// same text as the matching entry in _table.
							Item.Value = ((global::System.Enum)value).ToAlias();
						}

						public static void SetValue(string value)
						{
							Item.Value = value != null ? value.ToString() : null;
						}
						
						public static Accessor<Format, global::Third.Config.DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<Format, global::Third.Config.DefaultAudioFormat>();
						}
					}
				}
			}
			
			// MOV DNxHR HQ
			public class MOV_DNxHR_HQ_
			{
				/// <summary>
				/// Group path for the DNxHR HQ preset; the Video and Audio keys below extend this
				/// prefix.
				/// </summary>
				public static string Key = "Transfer/Export/Avi/MOV(DNxHR HQ)";
				
				/// <summary>
				/// Entry point for walking this preset: Video and Audio each build a new child
				/// accessor on every get.
				/// </summary>
				public class GroupAccessor : Third.Config.GroupAccessor<MOV_DNxHR_HQ_>
				{
					public Video.GroupAccessor Video
					{
						// Video here resolves to the nested class MOV_DNxHR_HQ_.Video, not to the
						// property being declared.
						get { return new Video.GroupAccessor(); }
					}
					
					public Audio.GroupAccessor Audio
					{
						get { return new Audio.GroupAccessor(); }
					}
				}
				
				public static Cytaria.Config.Group Group
				{
					// The group is fetched from the store by Key on each access.
					get { return Cytaria.Config.Config.Util.GetGroup(Key); }
				}
				
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				
				// Video
				public class Video
				{
					/// <summary>
					/// Parent path for the Format and ScalingMethod keys declared below.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MOV(DNxHR HQ)/Video";
					
					/// <summary>
					/// The type argument names this preset's own Video class, qualified by
					/// MOV_DNxHR_HQ_.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<MOV_DNxHR_HQ_.Video>
					{
						public Accessor<Format, global::Third.Config.VideoFormat4K> Format
						{
							// Format in the type argument resolves to the nested Video.Format
							// class of this preset.
							get { return new Accessor<Format, global::Third.Config.VideoFormat4K>(); }
						}
						
						public Accessor<ScalingMethod, global::Third.Config.ScalingMethod> ScalingMethod
						{
							get { return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>(); }
						}
					}
					
					public static Cytaria.Config.Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					
					// Format
					public class Format
					{
						/// <summary>
						/// Store path for the DNxHR HQ video format. It differs from the DNxHD 36
						/// path only in the preset segment.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MOV(DNxHR HQ)/Video/Format";
						public static int SettingLevel = 100;
						
						/// <summary>
						/// Sixteen entries: eight frame rates at 4096x2160, then the same eight at
						/// 3840x2160. For example, "3840x2160 29.97p" maps to _3840x2160_2997p. The
						/// width is part of the text, so a value naming only the rate does not
						/// parse.
						/// </summary>
						private static Dictionary<global::Third.Config.VideoFormat4K, string> _table
							= new Dictionary<global::Third.Config.VideoFormat4K, string>
							{
								{ global::Third.Config.VideoFormat4K._4096x2160_60p, "4096x2160 60p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_5994p, "4096x2160 59.94p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_50p, "4096x2160 50p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_30p, "4096x2160 30p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_2997p, "4096x2160 29.97p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_25p, "4096x2160 25p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_24p, "4096x2160 24p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_2398p, "4096x2160 23.98p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_60p, "3840x2160 60p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_5994p, "3840x2160 59.94p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_50p, "3840x2160 50p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_30p, "3840x2160 30p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_2997p, "3840x2160 29.97p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_25p, "3840x2160 25p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_24p, "3840x2160 24p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_2398p, "3840x2160 23.98p" }
							};
						
						public static string Value
						{
							// Raw text as stored, such as "4096x2160 25p", with no check against
							// _table.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						
						public static IEnumerable<string> Candidates
						{
							// The choices come from the store item, so they may list formats that
							// _table does not.
							get { return Item.Candidates; }
						}
						
						public static bool TryParse(string value, out global::Third.Config.VideoFormat4K key)
						{
							// _4096x2160_60p is what key holds when TryParse returns false.
							key = global::Third.Config.VideoFormat4K._4096x2160_60p;
							
							if (!_table.ContainsValue(value)) return false;
							// Both this search and the check above it scan the sixteen pairs one
							// by one on every parse.
							key = _table.FirstOrDefault((s) => { return s.Value == value; }).Key;
							return true;
						}

						public static global::Third.Config.VideoFormat4K TypeValue
						{
							get
							{
								global::Third.Config.VideoFormat4K result;
								// Throws rather than falling back, so reading TypeValue while the
								// stored text is outside _table always raises
								// InvalidOperationException.
								if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						
						public static void SetValue(global::Third.Config.VideoFormat4K value)
						{
							Item.Value = ((global::System.Enum)value).ToAlias();
						}

						public static void SetValue(string value)
						{
							// Null is stored as null, and a later TypeValue then throws.
							Item.Value = value != null ? value.ToString() : null;
						}
						
						public static Accessor<Format, global::Third.Config.VideoFormat4K> GetAccessor()
						{
							return new Accessor<Format, global::Third.Config.VideoFormat4K>();
						}
					}
					
					// ScalingMethod
					public class ScalingMethod
					{
						/// <summary>
						/// Scaling setting for this preset, stored separately from the DNxHD 36 one
						/// even though both tables hold the same three entries.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MOV(DNxHR HQ)/Video/ScalingMethod";
						public static int SettingLevel = 100;
						
						/// <summary>
						/// Bars, Crop and Stretch, each stored under its member name.
						/// </summary>
						private static Dictionary<global::Third.Config.ScalingMethod, string> _table
							= new Dictionary<global::Third.Config.ScalingMethod, string>
							{
								{ global::Third.Config.ScalingMethod.Bars, "Bars" },
								{ global::Third.Config.ScalingMethod.Crop, "Crop" },
								{ global::Third.Config.ScalingMethod.Stretch, "Stretch" }
							};
						
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						
						public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
						{
							// Bars is the fallback whenever the text is not found.
							key = global::Third.Config.ScalingMethod.Bars;
							
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault((s) => { return s.Value == value; }).Key;
							return true;
						}

						public static global::Third.Config.ScalingMethod TypeValue
						{
							get
							{
								global::Third.Config.ScalingMethod result;
								// For example, "Bars" parses to Bars, while "bars" throws because
								// the comparison is case-sensitive.
								if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						
						public static void SetValue(global::Third.Config.ScalingMethod value)
						{
							Item.Value = ((global::System.Enum)value).ToAlias();
						}

						public static void SetValue(string value)
						{
							Item.Value = value != null ? value.ToString() : null;
						}
						
						public static Accessor<ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor()
						{
							return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>();
						}
					}
				}
				
				// Audio
				public class Audio
				{
					/// <summary>
					/// Audio group path for the DNxHR HQ preset.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MOV(DNxHR HQ)/Audio";
					
					public class GroupAccessor : Third.Config.GroupAccessor<Audio>
					{
						/// <summary>
						/// A new accessor for this preset's audio Format is made on every get.
						/// </summary>
						public Accessor<Format, DefaultAudioFormat> Format
						{
							get { return new Accessor<Format, DefaultAudioFormat>(); }
						}
					}
					
					public static Cytaria.Config.Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					
					// Format
					public class Format
					{
						/// <summary>
						/// The audio format key lives under the preset's Audio group path.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MOV(DNxHR HQ)/Audio/Format";
						public static int SettingLevel = 100;
						
						/// <summary>
						/// Same two layouts as the DNxHD 36 audio table, kept as a separate
						/// instance.
						/// </summary>
						private static Dictionary<global::Third.Config.DefaultAudioFormat, string> _table
							= new Dictionary<global::Third.Config.DefaultAudioFormat, string>
							{
								{ global::Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
								{ global::Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" }
							};
						
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						
						public static bool TryParse(string value, out global::Third.Config.DefaultAudioFormat key)
						{
							// _24bit8ch is the value left in key when parsing fails.
							key = global::Third.Config.DefaultAudioFormat._24bit8ch;
							
							if (!_table.ContainsValue(value)) return false;
							// This search cannot miss here because ContainsValue has already
							// confirmed the text.
							key = _table.FirstOrDefault((s) => { return s.Value == value; }).Key;
							return true;
						}

						public static global::Third.Config.DefaultAudioFormat TypeValue
						{
							get
							{
								global::Third.Config.DefaultAudioFormat result;
								// Both valid texts read back as their enum; any other text, null
								// included, throws.
								if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						
						public static void SetValue(global::Third.Config.DefaultAudioFormat value)
						{
							Item.Value = ((global::System.Enum)value).ToAlias();
						}

						public static void SetValue(string value)
						{
							// Stored as given; whether TypeValue can later read it depends on the
							// text matching _table.
							Item.Value = value != null ? value.ToString() : null;
						}
						
						public static Accessor<Format, global::Third.Config.DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<Format, global::Third.Config.DefaultAudioFormat>();
						}
					}
				}
			}
			
			// MOV DNxHR SQ
			public partial class MOV_DNxHR_SQ_
			{
				/// <summary>
				/// Group path for the DNxHR SQ preset; the Video key below extends this prefix.
				/// </summary>
				public static string Key = "Transfer/Export/Avi/MOV(DNxHR SQ)";
				
				/// <summary>
				/// Mirrors the HQ accessor, but its properties build this preset's own Video and
				/// Audio accessors.
				/// </summary>
				public class GroupAccessor : Third.Config.GroupAccessor<MOV_DNxHR_SQ_>
				{
					public Video.GroupAccessor Video
					{
						// Video resolves to the nested class MOV_DNxHR_SQ_.Video.
						get { return new Video.GroupAccessor(); }
					}
					
					public Audio.GroupAccessor Audio
					{
						// Audio resolves to MOV_DNxHR_SQ_.Audio, whose GroupAccessor type is
						// declared outside the code shown here.
						get { return new Audio.GroupAccessor(); }
					}
				}
				
				public static Cytaria.Config.Group Group
				{
					get { return Cytaria.Config.Config.Util.GetGroup(Key); }
				}
				
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}
				
				// Video
				public class Video
				{
					/// <summary>
					/// Parent path for this preset's video Format and ScalingMethod keys.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MOV(DNxHR SQ)/Video";
					
					public class GroupAccessor : Third.Config.GroupAccessor<MOV_DNxHR_SQ_.Video>
					{
						/// <summary>
						/// Uses the same 4K enum as the HQ preset, so code can switch presets
						/// without changing the value type.
						/// </summary>
						public Accessor<Format, global::Third.Config.VideoFormat4K> Format
						{
							get { return new Accessor<Format, global::Third.Config.VideoFormat4K>(); }
						}
						
						public Accessor<ScalingMethod, global::Third.Config.ScalingMethod> ScalingMethod
						{
							get { return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>(); }
						}
					}
					
					public static Cytaria.Config.Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					
					// Format
					public class Format
					{
						/// <summary>
						/// Store path for the DNxHR SQ video format.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MOV(DNxHR SQ)/Video/Format";
						public static int SettingLevel = 100;
						
						/// <summary>
						/// The same sixteen formats as the HQ preset, kept in a separate table, so
						/// editing one does not change the other.
						/// </summary>
						private static Dictionary<global::Third.Config.VideoFormat4K, string> _table
							= new Dictionary<global::Third.Config.VideoFormat4K, string>
							{
								{ global::Third.Config.VideoFormat4K._4096x2160_60p, "4096x2160 60p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_5994p, "4096x2160 59.94p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_50p, "4096x2160 50p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_30p, "4096x2160 30p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_2997p, "4096x2160 29.97p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_25p, "4096x2160 25p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_24p, "4096x2160 24p" },
								{ global::Third.Config.VideoFormat4K._4096x2160_2398p, "4096x2160 23.98p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_60p, "3840x2160 60p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_5994p, "3840x2160 59.94p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_50p, "3840x2160 50p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_30p, "3840x2160 30p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_2997p, "3840x2160 29.97p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_25p, "3840x2160 25p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_24p, "3840x2160 24p" },
								{ global::Third.Config.VideoFormat4K._3840x2160_2398p, "3840x2160 23.98p" }
							};
						
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						
						public static bool TryParse(string value, out global::Third.Config.VideoFormat4K key)
						{
							// _4096x2160_60p is the fallback when the stored text matches no
							// entry.
							key = global::Third.Config.VideoFormat4K._4096x2160_60p;
							
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault((s) => { return s.Value == value; }).Key;
							return true;
						}

						public static global::Third.Config.VideoFormat4K TypeValue
						{
							get
							{
								global::Third.Config.VideoFormat4K result;
								// For example, "4096x2160 23.98p" yields _4096x2160_2398p, while
								// "4096x2160 23.976p" throws.
								if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						
						public static void SetValue(global::Third.Config.VideoFormat4K value)
						{
							// Readable again through TypeValue only if ToAlias gives the same text
							// as the entry in _table.
							Item.Value = ((global::System.Enum)value).ToAlias();
						}

						public static void SetValue(string value)
						{
							Item.Value = value != null ? value.ToString() : null;
						}
						
						public static Accessor<Format, global::Third.Config.VideoFormat4K> GetAccessor()
						{
							return new Accessor<Format, global::Third.Config.VideoFormat4K>();
						}
					}
					
					// ScalingMethod
					public class ScalingMethod
					{
						/// <summary>
						/// Scaling setting for the SQ preset, with its own key under this preset's
						/// Video path.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MOV(DNxHR SQ)/Video/ScalingMethod";
						public static int SettingLevel = 100;
						
						private static Dictionary<global::Third.Config.ScalingMethod, string> _table
							= new Dictionary<global::Third.Config.ScalingMethod, string>
							{
								{ global::Third.Config.ScalingMethod.Bars, "Bars" },
								{ global::Third.Config.ScalingMethod.Crop, "Crop" },
								{ global::Third.Config.ScalingMethod.Stretch, "Stretch" }
							};
						
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}
						
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}
						
						public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
						{
							// Bars is the fallback when the text has no match.
							key = global::Third.Config.ScalingMethod.Bars;
							
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault((s) => { return s.Value == value; }).Key;
							return true;
						}

						public static global::Third.Config.ScalingMethod TypeValue
						{
							get
							{
								global::Third.Config.ScalingMethod result;
								// Throws for any stored text other than "Bars", "Crop" or
								// "Stretch".
								if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
								return result;
							}
						}
						
						public static void SetValue(global::Third.Config.ScalingMethod value)
						{
							Item.Value = ((global::System.Enum)value).ToAlias();
						}

						public static void SetValue(string value)
						{
							// An unchecked write; the store's candidates, not _table, show what
							// the user may pick.
							Item.Value = value != null ? value.ToString() : null;
						}
						
						public static Accessor<ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor()
						{
							return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>();
						}
					}
				}
				
				// Audio
				public partial class Audio
				{
					/// <summary>
					/// Looks this preset's audio group up by the class's Key on every access.
					/// </summary>
					public static Cytaria.Config.Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
				}
			}
		}
	}
}
}

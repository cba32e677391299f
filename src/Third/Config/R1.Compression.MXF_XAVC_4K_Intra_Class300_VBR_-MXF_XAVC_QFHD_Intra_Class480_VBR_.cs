/*
 * Exposes configuration entries under the R1/Compression tree as nested static classes, one per
 * group or item, each bound to a slash-separated path string in its Key field. Item classes read
 * and write through Cytaria.Config.Config.Util by that key: Value returns the stored string, Item
 * the backing object, and TryParse and TypeValue turn the string back into an enum through a
 * private enum-to-string table. Group classes resolve their own group by Key and offer
 * GroupAccessor objects that build fresh accessors for child groups and items, so a caller can
 * walk profile, then Video or Audio, then item. Every property shown here looks its key up again
 * on each call instead of caching a result.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;

using Third.Common;

namespace Third.Config
{
	public partial class R1
	{
		public partial class Compression
		{
			#region Impl
			public partial class MXF_XAVC_4K_Intra_Class300_VBR_
			{
				#region Impl
				public partial class Audio
				{
					#region Item

					/// <summary>
					/// Audio format item of the 4K Class300 VBR profile; its Key spells the profile
					/// in parentheses with spaces where the class name uses underscores.
					/// </summary>
					public class Format
					{
						#region Impl
						#region Value
						/// <summary>
						/// Raw stored string, fetched by Key on every read; TypeValue and TryParse
						/// both work on this text.
						/// </summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						#endregion

						#region Item
						/// <summary>
						/// Backing config object, hidden from the debugger's variable view; both
						/// SetValue overloads write through its Value setter, and Candidates is
						/// read from it.
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						#region Candidates
						/// <summary>
						/// Allowed strings as the backing item reports them; nothing here compares
						/// them with _table.
						/// </summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}
						#endregion

						#region Converters

						/// <summary>
						/// Enum-to-string pairs that TryParse searches by value, so each string
						/// must be unique for the reverse lookup to pick one member.
						/// </summary>
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
						{
							{DefaultAudioFormat._24bit8ch, "24bit8ch"}, {DefaultAudioFormat._24bit16ch, "24bit16ch"}
						};
						#endregion
						#region Typed Value
						/// <summary>
						/// Maps a stored string back to its enum member by exact match against
						/// _table, returning false for anything not in the table.
						/// </summary>
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							// key is preset to the first table member so the out parameter is
							// assigned even on failure; callers must test the return value, not
							// key.
							key = DefaultAudioFormat._24bit8ch;
							// Ordinal, case-sensitive comparison; null or "24BIT8CH" is not found
							// and returns false.
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// Reverse scan of the pairs, e.g. "24bit16ch" yields _24bit16ch.
							// ContainsValue above has already proved a match exists, so the
							// FirstOrDefault fallback is not reached.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Typed view of Value that throws InvalidOperationException when the
						/// stored string is not in _table, for example after SetValue(string) wrote
						/// unmapped text.
						/// </summary>
						public static DefaultAudioFormat TypeValue 
						{ 
							get
							{
								DefaultAudioFormat val;
								if (TryParse(Value, out val))
								{
									return val;
								}
								// Value is read again here so the message carries the string that
								// failed to parse.
								throw new InvalidOperationException("No typed value for " + Value);
							}
						}
						/// <summary>
						/// Stores the enum through the ToAlias extension, not through _table;
						/// TypeValue reads it back only if ToAlias yields one of the table strings.
						/// </summary>
						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}
						
						#endregion
						#endregion
						/// <summary>
						/// Writes any text unchecked against _table or Candidates; a later
						/// TypeValue read throws if the text is not one of the mapped strings.
						/// </summary>
						public static void SetValue(string value) { Item.Value = (string)value; }

						/// <summary>
						/// Builds a new Accessor typed by this item class and its enum on each
						/// call; no instance is shared.
						/// </summary>
						public static Accessor<R1.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<R1.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat>();
						}
						#endregion
						#region Key
						/// <summary>
						/// Path behind every lookup in this class; Value, Item and Candidates read
						/// it at call time, so reassigning this public field redirects all of them.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 VBR)/Audio/Format";
						#endregion
						#region SettingLevel
						/// <summary>
						/// Level value of 100, the same number given to each item in this profile
						/// tree.
						/// </summary>
						public static int SettingLevel = 100;
						#endregion
					}

					#endregion
				}

				#endregion
			}

			#endregion

			#region Impl
			/// <summary>
			/// Root of the QFHD Class480 CBG profile, holding the Video and Audio child groups and
			/// a GroupAccessor for walking them.
			/// </summary>
			public class MXF_XAVC_QFHD_Intra_Class480_CBG_
			{
				#region Group
				/// <summary>
				/// Resolves the profile group from Key on every access.
				/// </summary>
				public static Cytaria.Config.Group Group
				{
					get
					{
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}
				#endregion
				#region Key

				/// <summary>
				/// Parent path of every child key below; each Video and Audio key extends this
				/// string, so a change here must be repeated in each child Key.
				/// </summary>
				public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 CBG)";

				#endregion
				#region GroupAccessor
				/// <summary>
				/// Navigation object for the profile; it holds no state, and each property builds a
				/// new child accessor.
				/// </summary>
				public class GroupAccessor : GroupAccessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_>
				{
					
					/// <summary>
					/// A new Video GroupAccessor on each read, so two reads give distinct objects.
					/// </summary>
					public R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.GroupAccessor Video { get { return new R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.GroupAccessor(); } }
					
					public R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.GroupAccessor Audio { get { return new R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.GroupAccessor(); } }
				}


				
					/// <summary>
					/// Starting point for navigation, e.g. GetAccessor().Video.Quality gives the
					/// typed accessor for the Quality item.
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
				#endregion

				
				#region Impl
				/// <summary>
				/// Video settings group of the CBG profile with four items: frame format, YUV
				/// depth, scaling method and quality.
				/// </summary>
				public class Video
				{
					#region Group
					public static Cytaria.Config.Group Group
					{
						get
						{
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}
					#endregion
					#region Key

					/// <summary>
					/// Child path formed by appending /Video to the profile key.
					/// </summary>
					public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video";

					#endregion
					#region GroupAccessor
					/// <summary>
					/// Lists the four Video items, pairing each item class with the enum its
					/// TryParse produces.
					/// </summary>
					public class GroupAccessor : GroupAccessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video>
					{
						
						public Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, VideoFormatQfhd> Format { get { return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, VideoFormatQfhd>(); } }
						
						/// <summary>
						/// The enum is written fully qualified because inside Video the simple name
						/// YUVDepth binds to the nested item class, not to Third.Config.YUVDepth.
						/// </summary>
						public Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
						
						public Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
						
						public Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Quality, XavcQuality> Quality { get { return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Quality, XavcQuality>(); } }
					}


					
						/// <summary>
						/// Each call yields a separate GroupAccessor for this Video group.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}
					#endregion

					
					#region Item

					/// <summary>
					/// Frame size and rate item; the stored strings combine resolution and rate in
					/// one text.
					/// </summary>
					public class Format
					{
						#region Impl
						#region Value
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						#endregion

						#region Item
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						#region Candidates
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}
						#endregion

						#region Converters

						/// <summary>
						/// Five 3840x2160 rates; the strings contain a space and a decimal point,
						/// so the stored text must be exactly "3840x2160 59.94p" and not "3840x2160
						/// 5994p".
						/// </summary>
						private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>()
						{
							{VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p"}, {VideoFormatQfhd._3840x2160_50p, "3840x2160 50p"}, {VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p"}, {VideoFormatQfhd._3840x2160_25p, "3840x2160 25p"}, {VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p"}
						};
						#endregion
						#region Typed Value
						public static bool TryParse(string value, out VideoFormatQfhd key)
						{
							// On failure key is left as the 59.94p member, which is also a valid
							// format, so only the return value shows success.
							key = VideoFormatQfhd._3840x2160_5994p;
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// For "3840x2160 23.98p" the scan returns _3840x2160_2398p.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Throws rather than falling back to a default format when the stored text
						/// is not one of the five table strings.
						/// </summary>
						public static VideoFormatQfhd TypeValue 
						{ 
							get
							{
								VideoFormatQfhd val;
								if (TryParse(Value, out val))
								{
									return val;
								}
								throw new InvalidOperationException("No typed value for " + Value);
							}
						}
						/// <summary>
						/// Routes the enum through ToAlias; the result is not checked against
						/// _table here.
						/// </summary>
						public static void SetValue(VideoFormatQfhd value)
						{
							Item.Value = value.ToAlias();
						}
						
						#endregion
						#endregion
						/// <summary>
						/// Accepts any text, including strings outside the five mapped formats.
						/// </summary>
						public static void SetValue(string value) { Item.Value = (string)value; }

						public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, VideoFormatQfhd> GetAccessor()
						{
							return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, VideoFormatQfhd>();
						}
						#endregion
						#region Key
						/// <summary>
						/// Full path of this item, the Video path plus /Format.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/Format";
						#endregion
						#region SettingLevel
						public static int SettingLevel = 100;
						#endregion
					}

					#endregion

					
					#region Item

					/// <summary>
					/// Colour depth item, stored as digit strings.
					/// </summary>
					public class YUVDepth
					{
						#region Impl
						#region Value
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						#endregion

						#region Item
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						#region Candidates
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}
						#endregion

						#region Converters

						/// <summary>
						/// Depths are stored as bare digits "8" and "10"; text such as "10bit" or "
						/// 10" does not parse.
						/// </summary>
						private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
						{
							{Third.Config.YUVDepth._8, "8"}, {Third.Config.YUVDepth._10, "10"}
						};
						#endregion
						#region Typed Value
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							// Failure leaves key at _8.
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// "10" resolves to _10 by reverse scan.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// A stored value outside "8" and "10" makes this getter throw
						/// InvalidOperationException.
						/// </summary>
						public static Third.Config.YUVDepth TypeValue 
						{ 
							get
							{
								Third.Config.YUVDepth val;
								if (TryParse(Value, out val))
								{
									return val;
								}
								throw new InvalidOperationException("No typed value for " + Value);
							}
						}
						/// <summary>
						/// Writes ToAlias of the depth, which TypeValue reads back only if it
						/// matches "8" or "10".
						/// </summary>
						public static void SetValue(Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}
						
						#endregion
						#endregion
						/// <summary>
						/// Stores the text as given, with no digit or table check.
						/// </summary>
						public static void SetValue(string value) { Item.Value = (string)value; }

						public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.YUVDepth, Third.Config.YUVDepth>();
						}
						#endregion
						#region Key
						/// <summary>
						/// Item path under the CBG Video group.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/YUVDepth";
						#endregion
						#region SettingLevel
						public static int SettingLevel = 100;
						#endregion
					}

					#endregion

					
					#region Item

					/// <summary>
					/// Scaling method item, mapping three strings to Third.Config.ScalingMethod
					/// members.
					/// </summary>
					public class ScalingMethod
					{
						#region Impl
						#region Value
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						#endregion

						#region Item
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						#region Candidates
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}
						#endregion

						#region Converters

						/// <summary>
						/// The stored strings equal the member names, but parsing still goes
						/// through this table, so "crop" in lower case fails.
						/// </summary>
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
						{
							{Third.Config.ScalingMethod.Bars, "Bars"}, {Third.Config.ScalingMethod.Crop, "Crop"}, {Third.Config.ScalingMethod.Stretch, "Stretch"}
						};
						#endregion
						#region Typed Value
						public static bool TryParse(string value, out Third.Config.ScalingMethod key)
						{
							// Bars is the fallback left in key when parsing fails.
							key = Third.Config.ScalingMethod.Bars;
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// "Stretch" yields ScalingMethod.Stretch.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Throws for any stored text other than "Bars", "Crop" or "Stretch".
						/// </summary>
						public static Third.Config.ScalingMethod TypeValue 
						{ 
							get
							{
								Third.Config.ScalingMethod val;
								if (TryParse(Value, out val))
								{
									return val;
								}
								throw new InvalidOperationException("No typed value for " + Value);
							}
						}
						public static void SetValue(Third.Config.ScalingMethod value)
						{
							Item.Value = value.ToAlias();
						}
						
						#endregion
						#endregion
						/// <summary>
						/// No check that the text is one of the three method names.
						/// </summary>
						public static void SetValue(string value) { Item.Value = (string)value; }

						public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
						{
							return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>();
						}
						#endregion
						#region Key
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/ScalingMethod";
						#endregion
						#region SettingLevel
						public static int SettingLevel = 100;
						#endregion
					}

					#endregion

					
					#region Item

					/// <summary>
					/// Encoding quality item with three levels, HiSpeed, Normal and Fine.
					/// </summary>
					public class Quality
					{
						#region Impl
						#region Value
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						#endregion

						#region Item
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						#region Candidates
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}
						#endregion

						#region Converters

						/// <summary>
						/// Three quality strings that match the member names exactly, case
						/// included.
						/// </summary>
						private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
						{
							{XavcQuality.HiSpeed, "HiSpeed"}, {XavcQuality.Normal, "Normal"}, {XavcQuality.Fine, "Fine"}
						};
						#endregion
						#region Typed Value
						public static bool TryParse(string value, out XavcQuality key)
						{
							// HiSpeed is assigned on failure, so a false return must not be read
							// as a HiSpeed setting.
							key = XavcQuality.HiSpeed;
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// "Fine" resolves to XavcQuality.Fine.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Throws InvalidOperationException instead of returning HiSpeed when the
						/// stored text is unmapped.
						/// </summary>
						public static XavcQuality TypeValue 
						{ 
							get
							{
								XavcQuality val;
								if (TryParse(Value, out val))
								{
									return val;
								}
								throw new InvalidOperationException("No typed value for " + Value);
							}
						}
						public static void SetValue(XavcQuality value)
						{
							// Stored form comes from ToAlias, not from _table.
							Item.Value = value.ToAlias();
						}
						
						#endregion
						#endregion
						public static void SetValue(string value) { Item.Value = (string)value; }

						public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Quality, XavcQuality> GetAccessor()
						{
							return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Quality, XavcQuality>();
						}
						#endregion
						#region Key
						/// <summary>
						/// Item path under the CBG Video group.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/Quality";
						#endregion
						#region SettingLevel
						public static int SettingLevel = 100;
						#endregion
					}

					#endregion
				}

				
				#endregion
				#region Impl
				/// <summary>
				/// Audio settings group of the CBG profile with a single Format item.
				/// </summary>
				public class Audio
				{
					#region Group
					public static Cytaria.Config.Group Group
					{
						get
						{
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}
					#endregion
					#region Key

					public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Audio";

					#endregion
					#region GroupAccessor
					/// <summary>
					/// Exposes only the Format item, typed with DefaultAudioFormat.
					/// </summary>
					public class GroupAccessor : GroupAccessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio>
					{
						
						public Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.Format, DefaultAudioFormat>(); } }
					}


					
						/// <summary>
						/// Each call creates a separate accessor for this Audio group.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}
					#endregion

					
					#region Item

					/// <summary>
					/// Audio format item of the CBG profile; same two strings as the 4K Class300
					/// audio item but bound to a different Key, so the two store separate values.
					/// </summary>
					public class Format
					{
						#region Impl
						#region Value
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						#endregion

						#region Item
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						#region Candidates
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}
						#endregion

						#region Converters

						/// <summary>
						/// Maps the two audio layouts to "24bit8ch" and "24bit16ch".
						/// </summary>
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
						{
							{DefaultAudioFormat._24bit8ch, "24bit8ch"}, {DefaultAudioFormat._24bit16ch, "24bit16ch"}
						};
						#endregion
						#region Typed Value
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							// _24bit8ch is the preset out value when parsing fails.
							key = DefaultAudioFormat._24bit8ch;
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// "24bit8ch" yields _24bit8ch; the ContainsValue check guarantees a
							// matching pair.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Throws when the stored audio string is not one of the two table entries.
						/// </summary>
						public static DefaultAudioFormat TypeValue 
						{ 
							get
							{
								DefaultAudioFormat val;
								if (TryParse(Value, out val))
								{
									return val;
								}
								throw new InvalidOperationException("No typed value for " + Value);
							}
						}
						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}
						
						#endregion
						#endregion
						/// <summary>
						/// Writes the text without checking it against the audio table.
						/// </summary>
						public static void SetValue(string value) { Item.Value = (string)value; }

						public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.Format, DefaultAudioFormat>();
						}
						#endregion
						#region Key
						/// <summary>
						/// Item path under the CBG Audio group.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Audio/Format";
						#endregion
						#region SettingLevel
						public static int SettingLevel = 100;
						#endregion
					}

					#endregion
				}

				
				#endregion
			}

			#endregion

			#region Impl
			public partial class MXF_XAVC_QFHD_Intra_Class480_VBR_
			{
				#region Group
				/// <summary>
				/// Group of the Class480 VBR profile, resolved from Key on each read.
				/// </summary>
				public static Cytaria.Config.Group Group
				{
					get
					{
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}
				#endregion
				#region Key

				/// <summary>
				/// Parent path for the VBR profile; it differs from the CBG root only in the word
				/// inside the parentheses.
				/// </summary>
				public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 VBR)";

				#endregion
				#region GroupAccessor
				/// <summary>
				/// Navigation object for the VBR profile; each property builds a new Video or Audio
				/// accessor.
				/// </summary>
				public class GroupAccessor : GroupAccessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_>
				{
					
					public R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.GroupAccessor Video { get { return new R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.GroupAccessor(); } }
					
					public R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.GroupAccessor Audio { get { return new R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.GroupAccessor(); } }
				}


				
					/// <summary>
					/// Starting point for navigating this profile, e.g.
					/// GetAccessor().Video.YUVDepth.
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
				#endregion

				
				#region Impl
				public partial class Video
				{
					#region Group
					/// <summary>
					/// Resolves the VBR Video group from Key on each access.
					/// </summary>
					public static Cytaria.Config.Group Group
					{
						get
						{
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}
					#endregion
					#region Key

					/// <summary>
					/// The VBR profile path with /Video appended.
					/// </summary>
					public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video";

					#endregion
					#region GroupAccessor
					/// <summary>
					/// Pairs each of the four VBR Video items with its enum type, as the CBG Video
					/// accessor does for its own items.
					/// </summary>
					public class GroupAccessor : GroupAccessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video>
					{
						
						public Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Format, VideoFormatQfhd> Format { get { return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Format, VideoFormatQfhd>(); } }
						
						public Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
						
						public Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
						
						public Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Quality, XavcQuality> Quality { get { return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Quality, XavcQuality>(); } }
					}


					
						/// <summary>
						/// Returns a new GroupAccessor on every call.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}
					#endregion

					
					#region Item

					/// <summary>
					/// Frame format item of the VBR profile, keyed under the VBR Video path.
					/// </summary>
					public class Format
					{
						#region Impl
						#region Value
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						#endregion

						#region Item
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						#region Candidates
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}
						#endregion

						#region Converters

						/// <summary>
						/// The same five 3840x2160 strings as the CBG Format table; each string
						/// must stay exact for TryParse to find it.
						/// </summary>
						private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>()
						{
							{VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p"}, {VideoFormatQfhd._3840x2160_50p, "3840x2160 50p"}, {VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p"}, {VideoFormatQfhd._3840x2160_25p, "3840x2160 25p"}, {VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p"}
						};
						#endregion
						#region Typed Value
						public static bool TryParse(string value, out VideoFormatQfhd key)
						{
							// Failure leaves the 59.94p member in key.
							key = VideoFormatQfhd._3840x2160_5994p;
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// For "3840x2160 29.97p" the scan returns _3840x2160_2997p.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Unmapped stored text makes this getter throw instead of returning a
						/// default format.
						/// </summary>
						public static VideoFormatQfhd TypeValue 
						{ 
							get
							{
								VideoFormatQfhd val;
								if (TryParse(Value, out val))
								{
									return val;
								}
								throw new InvalidOperationException("No typed value for " + Value);
							}
						}
						public static void SetValue(VideoFormatQfhd value)
						{
							Item.Value = value.ToAlias();
						}
						
						#endregion
						#endregion
						/// <summary>
						/// Stores any string, even one outside the five formats.
						/// </summary>
						public static void SetValue(string value) { Item.Value = (string)value; }

						public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Format, VideoFormatQfhd> GetAccessor()
						{
							return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Format, VideoFormatQfhd>();
						}
						#endregion
						#region Key
						/// <summary>
						/// Item path under the VBR Video group.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/Format";
						#endregion
						#region SettingLevel
						public static int SettingLevel = 100;
						#endregion
					}

					#endregion

					
					#region Item

					/// <summary>
					/// Colour depth item of the VBR profile, stored as "8" or "10".
					/// </summary>
					public class YUVDepth
					{
						#region Impl
						#region Value
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						#endregion

						#region Item
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						#region Candidates
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}
						#endregion

						#region Converters

						/// <summary>
						/// Bare digit strings; "8bit" is not a match.
						/// </summary>
						private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
						{
							{Third.Config.YUVDepth._8, "8"}, {Third.Config.YUVDepth._10, "10"}
						};
						#endregion
						#region Typed Value
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							// _8 is assigned before the check so the out value is defined on
							// failure.
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value))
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
								Third.Config.YUVDepth val;
								if (TryParse(Value, out val))
								{
									return val;
								}
								// The message includes the stored text read again from Value.
								throw new InvalidOperationException("No typed value for " + Value);
							}
						}
						public static void SetValue(Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}
						
						#endregion
						#endregion
						public static void SetValue(string value) { Item.Value = (string)value; }

						public static Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth>();
						}
						#endregion
						#region Key
						/// <summary>
						/// Item path under the VBR Video group.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/YUVDepth";
						#endregion
						#region SettingLevel
						public static int SettingLevel = 100;
						#endregion
					}

					#endregion

					
					#region Item

					public partial class ScalingMethod
					{
						#region Impl
						#region Value
						/// <summary>
						/// Stored scaling string read fresh by Key on each access.
						/// </summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}
						#endregion

						#region Item
						/// <summary>
						/// Backing item, hidden from the debugger view.
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						#region Candidates
						/// <summary>
						/// Candidate strings as the backing item reports them.
						/// </summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}
						#endregion

						#region Typed Value
						/// <summary>
						/// Parses against this class's _table with the same exact, case-sensitive
						/// match as the other items.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.ScalingMethod key)
						{
							// Bars is the preset out value, so only the return value signals
							// success.
							key = Third.Config.ScalingMethod.Bars;
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// The ContainsValue check above ensures this scan finds a pair, so the
							// returned Key is the matching member.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						#endregion
						#endregion
						#endregion
					}

					#endregion
				}

				
				#endregion
			}

			#endregion
		}
	}


}

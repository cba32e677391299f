/*
 * Gives typed access to export settings for three MXF ProRes variants (HQ, plain 422 and LT) under
 * the Transfer/Export/Avi path of the config store. Each leaf setting class holds a
 * slash-separated key and reads its raw string through Cytaria.Config.Config.Util. It turns that
 * string into an enum by exact match against a private two-way table, and writes back either an
 * enum converted by ToAlias or a raw string. Group classes expose the config Group for their path,
 * and GroupAccessor objects nest from variant to Video or Audio to each setting's Accessor.
 * Nothing is cached: every Value, Item, Group or TypeValue read goes back to Util.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using Third.Config;

namespace Third.Config
{
    #region Group
    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class MXF_Apple_ProRes_422_HQ_
                {
                    public partial class Video
                    {
						public partial class GroupAccessor : GroupAccessor<Video>
						{
							/// <summary>
							/// A new Accessor is built on every read of this property, so callers
							/// should not rely on getting the same instance twice.
							/// </summary>
							public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
						}

						/// <summary>
						/// Video format setting for the HQ variant; it maps stored strings such as
						/// "1920x1080 59.94i" to VideoFormatMxfProRes members.
						/// </summary>
						public class Format
						{
							/// <summary>
							/// The path segments follow the class nesting, but the variant segment
							/// uses the stored name with parentheses ("MXF(Apple ProRes 422 HQ)")
							/// rather than the class name with underscores.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 HQ)/Video/Format";
							public static int SettingLevel = 100;
							
							/// <summary>
							/// This is the raw stored string, re-read from Util on every access;
							/// TypeValue and TryParse work from this text.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							/// <summary>
							/// Hidden from debugger variable windows, so inspecting the class does
							/// not evaluate a lookup in the config store.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <summary>
							/// These come from the config item and are not checked against _table
							/// here, so a candidate with no table entry would make TypeValue throw.
							/// </summary>
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
							
							/// <summary>
							/// Each display string occurs once, so the reverse lookup in TryParse
							/// is unambiguous; adding a duplicate string would make TryParse return
							/// whichever matching pair enumerates first.
							/// </summary>
							private static Dictionary<VideoFormatMxfProRes, string> _table = new Dictionary<VideoFormatMxfProRes, string>()
							{
	{ VideoFormatMxfProRes._4096x2160_60p, "4096x2160 60p"},
		{ VideoFormatMxfProRes._4096x2160_5994p, "4096x2160 59.94p"},
		{ VideoFormatMxfProRes._4096x2160_50p, "4096x2160 50p"},
		{ VideoFormatMxfProRes._4096x2160_30p, "4096x2160 30p"},
		{ VideoFormatMxfProRes._4096x2160_2997p, "4096x2160 29.97p"},
		{ VideoFormatMxfProRes._4096x2160_25p, "4096x2160 25p"},
		{ VideoFormatMxfProRes._4096x2160_24p, "4096x2160 24p"},
		{ VideoFormatMxfProRes._4096x2160_2398p, "4096x2160 23.98p"},
		{ VideoFormatMxfProRes._3840x2160_60p, "3840x2160 60p"},
		{ VideoFormatMxfProRes._3840x2160_5994p, "3840x2160 59.94p"},
		{ VideoFormatMxfProRes._3840x2160_50p, "3840x2160 50p"},
		{ VideoFormatMxfProRes._3840x2160_30p, "3840x2160 30p"},
		{ VideoFormatMxfProRes._3840x2160_2997p, "3840x2160 29.97p"},
		{ VideoFormatMxfProRes._3840x2160_25p, "3840x2160 25p"},
		{ VideoFormatMxfProRes._3840x2160_24p, "3840x2160 24p"},
		{ VideoFormatMxfProRes._3840x2160_2398p, "3840x2160 23.98p"},
		{ VideoFormatMxfProRes._1920x1080_60p, "1920x1080 60p"},
		{ VideoFormatMxfProRes._1920x1080_5994p, "1920x1080 59.94p"},
		{ VideoFormatMxfProRes._1920x1080_50p, "1920x1080 50p"},
		{ VideoFormatMxfProRes._1920x1080_30p, "1920x1080 30p"},
		{ VideoFormatMxfProRes._1920x1080_2997p, "1920x1080 29.97p"},
		{ VideoFormatMxfProRes._1920x1080_5994i, "1920x1080 59.94i"},
		{ VideoFormatMxfProRes._1920x1080_25p, "1920x1080 25p"},
		{ VideoFormatMxfProRes._1920x1080_50i, "1920x1080 50i"},
		{ VideoFormatMxfProRes._1920x1080_2398p, "1920x1080 23.98p"},
		{ VideoFormatMxfProRes._1440x1080_2997p, "1440x1080 29.97p"},
		{ VideoFormatMxfProRes._1440x1080_5994i, "1440x1080 59.94i"},
		{ VideoFormatMxfProRes._1440x1080_25p, "1440x1080 25p"},
		{ VideoFormatMxfProRes._1440x1080_50i, "1440x1080 50i"},
		{ VideoFormatMxfProRes._1440x1080_2398p, "1440x1080 23.98p"},
		{ VideoFormatMxfProRes._1280x720_60p, "1280x720 60p"},
		{ VideoFormatMxfProRes._1280x720_5994p, "1280x720 59.94p"},
		{ VideoFormatMxfProRes._1280x720_50p, "1280x720 50p"},
		{ VideoFormatMxfProRes._720x576_50i, "720x576 50i"},
		{ VideoFormatMxfProRes._720x486_5994i, "720x486 59.94i"},
							};

							/// <summary>
							/// This does a reverse lookup from display text to enum by scanning the
							/// table's values with ordinal, case-sensitive string equality. For
							/// example, "1280x720 50p" yields _1280x720_50p, while "1280x720 50P"
							/// or null returns false.
							/// </summary>
							public static bool TryParse(string value, out VideoFormatMxfProRes key)
							{
								// An out parameter must be assigned on every path, so a failed
								// parse leaves key at the enum default and callers must check the
								// return value.
								key = default(VideoFormatMxfProRes);

								// Dictionary.ContainsValue accepts null and returns false for it
								// here, because no table value is null.
								if (!_table.ContainsValue(value))
								{
									return false;
								}

								// This is a second linear scan. It cannot fall back to the default
								// pair, because ContainsValue has just confirmed a match exists.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Reading the stored text and parsing it are not atomic: Value is read
							/// once for parsing and again for the message, so a concurrent change
							/// could make the two differ.
							/// </summary>
							public static VideoFormatMxfProRes TypeValue
							{
								get
								{
									VideoFormatMxfProRes value;
									if (!TryParse(Value, out value))
									{
										// Any stored string outside the table, including null or a
										// case variant, ends up here rather than falling back to a
										// default format.
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return value;
								}
							}

							/// <summary>
							/// Written form depends on ToAlias; a later TypeValue read round-trips
							/// only if ToAlias produces the same text the table holds.
							/// </summary>
							public static void SetValue(VideoFormatMxfProRes value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// No check against _table or Candidates, so this can store text that
							/// TypeValue will later reject; null passes through as null.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							/// <summary>
							/// Returns a fresh typed Accessor pairing this setting class with its
							/// enum, matching the property on the enclosing GroupAccessor.
							/// </summary>
							public static Accessor<Format, VideoFormatMxfProRes> GetAccessor() => new Accessor<Format, VideoFormatMxfProRes>();
						}

						/// <summary>
						/// Scaling setting for the HQ variant, built the same way as Format but
						/// with a three-entry table.
						/// </summary>
						public class ScalingMethod
						{
							public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 HQ)/Video/ScalingMethod";
							public static int SettingLevel = 100;
							
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
							
							/// <summary>
							/// Display strings equal the enum member names, but parsing still goes
							/// through this table, so a member added to the enum without a row here
							/// cannot be parsed.
							/// </summary>
							private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
							{
	{ Third.Config.ScalingMethod.Bars, "Bars"},
		{ Third.Config.ScalingMethod.Crop, "Crop"},
		{ Third.Config.ScalingMethod.Stretch, "Stretch"},
							};

							/// <summary>
							/// Same lookup as Format.TryParse: "Crop" maps to Crop, and "crop"
							/// fails because the comparison is case-sensitive.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.ScalingMethod key)
							{
								key = default(Third.Config.ScalingMethod);

								if (!_table.ContainsValue(value))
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
									Third.Config.ScalingMethod value;
									// If the stored text is unset or unknown, this throws
									// InvalidOperationException instead of returning a default
									// method.
									if (!TryParse(Value, out value))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return value;
								}
							}

							/// <summary>
							/// Goes through ToAlias, like the Format setter, so round-tripping
							/// depends on that conversion matching the table text.
							/// </summary>
							public static void SetValue(Third.Config.ScalingMethod value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Accepts any text without validation; pair with TryParse first if the
							/// value comes from user input.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
						}
                    }
                    
                    /// <summary>
                    /// Audio subgroup of the HQ variant; Group resolves the config group at this
                    /// path, and GetAccessor starts typed navigation from here.
                    /// </summary>
                    public class Audio
                    {
						public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 HQ)/Audio";
						
						/// <summary>
						/// Fetched from Util on each access, so callers holding the result keep
						/// whatever instance Util returned at that moment.
						/// </summary>
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

						public static GroupAccessor GetAccessor() => new GroupAccessor();
						
						public class GroupAccessor : GroupAccessor<Audio>
						{
							/// <summary>
							/// Exposes the single audio setting of this group as a typed accessor
							/// created per read.
							/// </summary>
							public Accessor<Format, DefaultAudioFormat> Format => new Accessor<Format, DefaultAudioFormat>();
						}

						public class Format
						{
							public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 HQ)/Audio/Format";
							public static int SettingLevel = 100;
							
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
							
							/// <summary>
							/// Only two channel layouts are accepted; a stored value such as
							/// "16bit8ch" is not in the table and will fail TypeValue.
							/// </summary>
							private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
							{
	{ DefaultAudioFormat._24bit8ch, "24bit8ch"},
		{ DefaultAudioFormat._24bit16ch, "24bit16ch"},
							};

							public static bool TryParse(string value, out DefaultAudioFormat key)
							{
								key = default(DefaultAudioFormat);

								// A null or empty stored value fails here and leaves the out value
								// at default(DefaultAudioFormat).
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
									DefaultAudioFormat value;
									// Parse failure here throws, so callers that must tolerate bad
									// config should call TryParse(Value, ...) themselves.
									if (!TryParse(Value, out value))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return value;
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

							public static Accessor<Format, DefaultAudioFormat> GetAccessor() => new Accessor<Format, DefaultAudioFormat>();
						}
                    }
                }

                /// <summary>
                /// Plain 422 variant; its key, groups and tables are laid out the same way as the
                /// HQ variant, only under its own path.
                /// </summary>
                public class MXF_Apple_ProRes_422_
                {
					/// <summary>
					/// Changing this string would not update the nested Video and Audio keys, which
					/// each repeat the full path literally.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422)";
					
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() => new GroupAccessor();
					
					/// <summary>
					/// The root of typed navigation for this variant: GetAccessor().Video.Format
					/// leads to the video format Accessor.
					/// </summary>
					public class GroupAccessor : GroupAccessor<MXF_Apple_ProRes_422_>
					{
						public Video.GroupAccessor Video => new Video.GroupAccessor();
						public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
					}
					
                    /// <summary>
                    /// Video subgroup for the plain 422 variant; its settings share
                    /// VideoFormatMxfProRes and ScalingMethod enums with the other variants.
                    /// </summary>
                    public class Video
                    {
						public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422)/Video";
						
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

						public static GroupAccessor GetAccessor() => new GroupAccessor();
						
						public class GroupAccessor : GroupAccessor<Video>
						{
							/// <summary>
							/// Both setting accessors are newly built on each property read;
							/// neither holds state of its own.
							/// </summary>
							public Accessor<Format, VideoFormatMxfProRes> Format => new Accessor<Format, VideoFormatMxfProRes>();
	public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
						}

						public class Format
						{
							public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422)/Video/Format";
							public static int SettingLevel = 100;
							
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
							
							/// <summary>
							/// Same rows as the HQ table, held separately per class, so editing one
							/// variant's list does not change what the other accepts.
							/// </summary>
							private static Dictionary<VideoFormatMxfProRes, string> _table = new Dictionary<VideoFormatMxfProRes, string>()
							{
	{ VideoFormatMxfProRes._4096x2160_60p, "4096x2160 60p"},
		{ VideoFormatMxfProRes._4096x2160_5994p, "4096x2160 59.94p"},
		{ VideoFormatMxfProRes._4096x2160_50p, "4096x2160 50p"},
		{ VideoFormatMxfProRes._4096x2160_30p, "4096x2160 30p"},
		{ VideoFormatMxfProRes._4096x2160_2997p, "4096x2160 29.97p"},
		{ VideoFormatMxfProRes._4096x2160_25p, "4096x2160 25p"},
		{ VideoFormatMxfProRes._4096x2160_24p, "4096x2160 24p"},
		{ VideoFormatMxfProRes._4096x2160_2398p, "4096x2160 23.98p"},
		{ VideoFormatMxfProRes._3840x2160_60p, "3840x2160 60p"},
		{ VideoFormatMxfProRes._3840x2160_5994p, "3840x2160 59.94p"},
		{ VideoFormatMxfProRes._3840x2160_50p, "3840x2160 50p"},
		{ VideoFormatMxfProRes._3840x2160_30p, "3840x2160 30p"},
		{ VideoFormatMxfProRes._3840x2160_2997p, "3840x2160 29.97p"},
		{ VideoFormatMxfProRes._3840x2160_25p, "3840x2160 25p"},
		{ VideoFormatMxfProRes._3840x2160_24p, "3840x2160 24p"},
		{ VideoFormatMxfProRes._3840x2160_2398p, "3840x2160 23.98p"},
		{ VideoFormatMxfProRes._1920x1080_60p, "1920x1080 60p"},
		{ VideoFormatMxfProRes._1920x1080_5994p, "1920x1080 59.94p"},
		{ VideoFormatMxfProRes._1920x1080_50p, "1920x1080 50p"},
		{ VideoFormatMxfProRes._1920x1080_30p, "1920x1080 30p"},
		{ VideoFormatMxfProRes._1920x1080_2997p, "1920x1080 29.97p"},
		{ VideoFormatMxfProRes._1920x1080_5994i, "1920x1080 59.94i"},
		{ VideoFormatMxfProRes._1920x1080_25p, "1920x1080 25p"},
		{ VideoFormatMxfProRes._1920x1080_50i, "1920x1080 50i"},
		{ VideoFormatMxfProRes._1920x1080_2398p, "1920x1080 23.98p"},
		{ VideoFormatMxfProRes._1440x1080_2997p, "1440x1080 29.97p"},
		{ VideoFormatMxfProRes._1440x1080_5994i, "1440x1080 59.94i"},
		{ VideoFormatMxfProRes._1440x1080_25p, "1440x1080 25p"},
		{ VideoFormatMxfProRes._1440x1080_50i, "1440x1080 50i"},
		{ VideoFormatMxfProRes._1440x1080_2398p, "1440x1080 23.98p"},
		{ VideoFormatMxfProRes._1280x720_60p, "1280x720 60p"},
		{ VideoFormatMxfProRes._1280x720_5994p, "1280x720 59.94p"},
		{ VideoFormatMxfProRes._1280x720_50p, "1280x720 50p"},
		{ VideoFormatMxfProRes._720x576_50i, "720x576 50i"},
		{ VideoFormatMxfProRes._720x486_5994i, "720x486 59.94i"},
							};

							public static bool TryParse(string value, out VideoFormatMxfProRes key)
							{
								key = default(VideoFormatMxfProRes);

								if (!_table.ContainsValue(value))
								{
									return false;
								}

								// The pair returned is the first whose text matches exactly; with
								// unique strings there is only one.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							public static VideoFormatMxfProRes TypeValue
							{
								get
								{
									VideoFormatMxfProRes value;
									// For example, stored "720x486 59.94i" yields _720x486_5994i,
									// while an empty string throws.
									if (!TryParse(Value, out value))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return value;
								}
							}

							public static void SetValue(VideoFormatMxfProRes value)
							{
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value)
							{
								// The null-conditional keeps a null argument from throwing here;
								// the null is stored as given.
								Item.Value = value?.ToString();
							}

							public static Accessor<Format, VideoFormatMxfProRes> GetAccessor() => new Accessor<Format, VideoFormatMxfProRes>();
						}

						/// <summary>
						/// Scaling setting for the plain 422 variant, stored under its own key and
						/// therefore independent of the HQ choice.
						/// </summary>
						public class ScalingMethod
						{
							public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422)/Video/ScalingMethod";
							public static int SettingLevel = 100;
							
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
							
							private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
							{
	{ Third.Config.ScalingMethod.Bars, "Bars"},
		{ Third.Config.ScalingMethod.Crop, "Crop"},
		{ Third.Config.ScalingMethod.Stretch, "Stretch"},
							};

							public static bool TryParse(string value, out Third.Config.ScalingMethod key)
							{
								key = default(Third.Config.ScalingMethod);

								if (!_table.ContainsValue(value))
								{
									return false;
								}

								// Enumerates three pairs at most; the ContainsValue check before
								// it already guarantees a hit.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							public static Third.Config.ScalingMethod TypeValue
							{
								get
								{
									Third.Config.ScalingMethod value;
									if (!TryParse(Value, out value))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return value;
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

							public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
						}
                    }
                    
                    /// <summary>
                    /// Audio subgroup for the plain 422 variant, resolved through Util by its full
                    /// literal path.
                    /// </summary>
                    public class Audio
                    {
						public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422)/Audio";
						
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

						public static GroupAccessor GetAccessor() => new GroupAccessor();
						
						public class GroupAccessor : GroupAccessor<Audio>
						{
							/// <summary>
							/// Typed entry for the audio format setting, paired with
							/// DefaultAudioFormat.
							/// </summary>
							public Accessor<Format, DefaultAudioFormat> Format => new Accessor<Format, DefaultAudioFormat>();
						}

						public class Format
						{
							public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422)/Audio/Format";
							public static int SettingLevel = 100;
							
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
							
							/// <summary>
							/// Accepts "24bit8ch" and "24bit16ch" only, each matched exactly and
							/// case-sensitively.
							/// </summary>
							private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
							{
	{ DefaultAudioFormat._24bit8ch, "24bit8ch"},
		{ DefaultAudioFormat._24bit16ch, "24bit16ch"},
							};

							public static bool TryParse(string value, out DefaultAudioFormat key)
							{
								key = default(DefaultAudioFormat);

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
									DefaultAudioFormat value;
									// Stored "24bit16ch" returns _24bit16ch; anything else,
									// including null, raises InvalidOperationException.
									if (!TryParse(Value, out value))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return value;
								}
							}

							public static void SetValue(DefaultAudioFormat value)
							{
								// ToAlias decides the written text; TypeValue reads only the
								// strings listed in the table above.
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							public static Accessor<Format, DefaultAudioFormat> GetAccessor() => new Accessor<Format, DefaultAudioFormat>();
						}
                    }
                }

                public partial class MXF_Apple_ProRes_422_LT_
                {
					/// <summary>
					/// Root key of the LT variant; the Video key repeats this prefix literally
					/// rather than building on it.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 LT)";
					
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() => new GroupAccessor();
					
					/// <summary>
					/// Navigation entry for the LT variant, shaped like the other variants'
					/// GroupAccessor so callers can switch variants by type.
					/// </summary>
					public class GroupAccessor : GroupAccessor<MXF_Apple_ProRes_422_LT_>
					{
						public Video.GroupAccessor Video => new Video.GroupAccessor();
						public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
					}
					
                    public partial class Video
                    {
						/// <summary>
						/// Its Format and ScalingMethod settings live under this path with
						/// "/Format" and "/ScalingMethod" appended.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 LT)/Video";
						
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

						public static GroupAccessor GetAccessor() => new GroupAccessor();
						
						public class GroupAccessor : GroupAccessor<Video>
						{
							/// <summary>
							/// Each read yields a new Accessor; comparing two reads by reference
							/// will not find them equal.
							/// </summary>
							public Accessor<Format, VideoFormatMxfProRes> Format => new Accessor<Format, VideoFormatMxfProRes>();
	public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
						}

						public partial class Format
						{
							/// <summary>
							/// Reads through the Key defined for this LT Format class, so it
							/// follows the LT path and not the HQ or plain one.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

							/// <summary>
							/// Parses against this class's own _table, so the LT variant accepts
							/// exactly the rows listed for it.
							/// </summary>
							public static bool TryParse(string value, out VideoFormatMxfProRes key)
							{
								key = default(VideoFormatMxfProRes);

								if (!_table.ContainsValue(value))
								{
									return false;
								}

								// Reached only after ContainsValue succeeds, so the pair found is
								// a real entry and not the default one.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
						}
                    }
                }
            }
        }
    }
    #endregion
}

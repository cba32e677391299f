/*
 * Gives typed, static access to export settings kept in a path-keyed configuration store, grouped
 * by container profile and then by video and audio. Each leaf class pairs a slash-separated Key
 * with a Value read straight from Cytaria.Config.Config.Util, an Item used for writing and for
 * listing candidates, and a private table that maps each enum member to its stored text. TryParse
 * looks a stored string up in that table, TypeValue turns the current Value into the enum or
 * throws, and SetValue writes back either an enum alias or a raw string. The GroupAccessor classes
 * hold no fields and build new Accessor objects that tie a leaf class to its enum type for callers
 * that walk the tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class Transfer
	{
		public partial class Export
		{
			public partial class Avi
			{
				public partial class MXF_DNxHD_36_
				{
					public partial class Audio
					{
						/// <summary>
						/// Path of this group in the store; the child Format key repeats it and
						/// adds one more segment.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(DNxHD 36)/Audio";

						/// <summary>
						/// Returns a fresh accessor on each call; the accessor classes declare no
						/// fields, so two instances carry no differing state.
						/// </summary>
						public static Audio.GroupAccessor GetAccessor() { return new Audio.GroupAccessor(); }

						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_36_.Audio>
						{
							/// <summary>
							/// Built anew on every get; the two type arguments link the Format leaf
							/// class to the enum its TryParse produces.
							/// </summary>
							public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
						}

						public class Format
						{
							/// <summary>
							/// Public and not readonly, and Value and Item read it on each access,
							/// so reassigning it redirects both to another store entry.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(DNxHD 36)/Audio/Format";
							/// <summary>
							/// Not cached here: every read calls GetValue again with the current
							/// Key.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

							public static int SettingLevel = 100;

							/// <summary>
							/// Keeps Item out of debugger variable windows; like Value, it is
							/// looked up again on each access.
							/// </summary>
							[DebuggerBrowsable( DebuggerBrowsableState.Never )]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }
							/// <summary>
							/// Comes from the store's item, not from _table, so TryParse is the
							/// check for whether a candidate string has an enum counterpart.
							/// </summary>
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

							/// <summary>
							/// One entry per enum member; each stored string must be unique,
							/// because TryParse takes the first pair whose text matches.
							/// </summary>
							private static Dictionary<Third.Config.DefaultAudioFormat, string> _table = new Dictionary<Third.Config.DefaultAudioFormat, string>() {
								{ Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
								{ Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" },
							};
							/// <summary>
							/// Reverse lookup from stored text to enum member, using exact,
							/// case-sensitive string equality.
							/// </summary>
							public static bool TryParse( string value, out DefaultAudioFormat key ) {
								// Set before any check so the out value is defined on failure too;
								// a false return still leaves _24bit8ch here, so callers must test
								// the result, not the key.
								key = DefaultAudioFormat._24bit8ch;

								// A null or unknown string fails here, since no table value is
								// null; for example "24bit 8ch" with a space returns false.
								if ( !_table.ContainsValue( value ) ) { return false; }
								// Scans the pairs again for the one that matched; "24bit16ch"
								// gives DefaultAudioFormat._24bit16ch.
								key = _table.FirstOrDefault( s => s.Value == value ).Key;
								return true;
							}
							public static DefaultAudioFormat TypeValue {
								get {
									DefaultAudioFormat value;
									// No fallback: a stored string missing from _table throws
									// InvalidOperationException, and Value is read a second time
									// to build the message, so a null shows as nothing after
									// "for".
									if ( !TryParse( Value, out value ) ) { throw new InvalidOperationException( "No typed value for " + Value ); }

									return value;
								}
							}
							/// <summary>
							/// Stores whatever text the ToAlias extension yields; TypeValue can
							/// read it back only if that text equals a _table entry.
							/// </summary>
							public static void SetValue( DefaultAudioFormat value ) { Item.Value = value.ToAlias(); }
							/// <summary>
							/// Writes the text as given with no check against _table, so a value
							/// stored here can later make TypeValue throw; null passes through as
							/// null.
							/// </summary>
							public static void SetValue( string value ) { Item.Value = (value == null) ? null : value.ToString(); }
							/// <summary>
							/// Static shortcut that builds the same kind of accessor the group's
							/// Format property returns.
							/// </summary>
							public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
						}
					}
				}

				/// <summary>
				/// Profile group with a Video and an Audio child, each addressed by extending this
				/// Key by one segment.
				/// </summary>
				public class MXF_DNxHR_HQ_
				{
					public static string Key = "Transfer/Export/Avi/MXF(DNxHR HQ)";
					/// <summary>
					/// Fetched from the store by Key on each access, the same way the leaf Items
					/// are.
					/// </summary>
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

					public static MXF_DNxHR_HQ_.GroupAccessor GetAccessor() { return new MXF_DNxHR_HQ_.GroupAccessor(); }

					public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHR_HQ_>
					{
						/// <summary>
						/// Each get builds a new child accessor instead of keeping one, so
						/// navigation holds no references between calls.
						/// </summary>
						public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
						public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
					}

					/// <summary>
					/// Holds two leaf settings, frame format and scaling method, under the Video
					/// path.
					/// </summary>
					public class Video
					{
						public static string Key = "Transfer/Export/Avi/MXF(DNxHR HQ)/Video";
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

						public static Video.GroupAccessor GetAccessor() { return new Video.GroupAccessor(); }

						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHR_HQ_.Video>
						{
							/// <summary>
							/// Format and ScalingMethod use different enums, so each accessor
							/// carries its own pair of type arguments.
							/// </summary>
							public Accessor<Format, VideoFormat4K> Format { get { return new Accessor<Format, VideoFormat4K>(); } }
							/// <summary>
							/// The enum is written fully qualified because inside Video the simple
							/// name ScalingMethod resolves to the nested class, not the enum.
							/// </summary>
							public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
						}

						public class Format
						{
							public static string Key = "Transfer/Export/Avi/MXF(DNxHR HQ)/Video/Format";
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

							public static int SettingLevel = 100;

							[DebuggerBrowsable( DebuggerBrowsableState.Never )]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

							/// <summary>
							/// Sixteen pairs: eight frame rates at each of two widths, all 2160
							/// lines high; the text uses a space and a decimal rate, as in
							/// "3840x2160 59.94p".
							/// </summary>
							private static Dictionary<Third.Config.VideoFormat4K, string> _table = new Dictionary<Third.Config.VideoFormat4K, string>() {
								{ Third.Config.VideoFormat4K._4096x2160_60p, "4096x2160 60p" },
								{ Third.Config.VideoFormat4K._4096x2160_5994p, "4096x2160 59.94p" },
								{ Third.Config.VideoFormat4K._4096x2160_50p, "4096x2160 50p" },
								{ Third.Config.VideoFormat4K._4096x2160_30p, "4096x2160 30p" },
								{ Third.Config.VideoFormat4K._4096x2160_2997p, "4096x2160 29.97p" },
								{ Third.Config.VideoFormat4K._4096x2160_25p, "4096x2160 25p" },
								{ Third.Config.VideoFormat4K._4096x2160_24p, "4096x2160 24p" },
								{ Third.Config.VideoFormat4K._4096x2160_2398p, "4096x2160 23.98p" },
								{ Third.Config.VideoFormat4K._3840x2160_60p, "3840x2160 60p" },
								{ Third.Config.VideoFormat4K._3840x2160_5994p, "3840x2160 59.94p" },
								{ Third.Config.VideoFormat4K._3840x2160_50p, "3840x2160 50p" },
								{ Third.Config.VideoFormat4K._3840x2160_30p, "3840x2160 30p" },
								{ Third.Config.VideoFormat4K._3840x2160_2997p, "3840x2160 29.97p" },
								{ Third.Config.VideoFormat4K._3840x2160_25p, "3840x2160 25p" },
								{ Third.Config.VideoFormat4K._3840x2160_24p, "3840x2160 24p" },
								{ Third.Config.VideoFormat4K._3840x2160_2398p, "3840x2160 23.98p" },
							};
							/// <summary>
							/// "3840x2160 29.97p" maps to _3840x2160_2997p, while "3840x2160 29.97"
							/// without the trailing p or "3840X2160 29.97p" in upper case returns
							/// false.
							/// </summary>
							public static bool TryParse( string value, out VideoFormat4K key ) {
								// The failure default is the first table entry, _4096x2160_60p,
								// which is also a valid result, so only the bool tells success
								// apart.
								key = VideoFormat4K._4096x2160_60p;

								// ContainsValue and FirstOrDefault each walk the pairs, so a match
								// near the end costs two scans of all sixteen entries.
								if ( !_table.ContainsValue( value ) ) { return false; }
								key = _table.FirstOrDefault( s => s.Value == value ).Key;
								return true;
							}
							public static VideoFormat4K TypeValue {
								get {
									VideoFormat4K value;
									// Throws rather than defaulting, so reading TypeValue requires
									// the stored text to be one of the sixteen table strings.
									if ( !TryParse( Value, out value ) ) { throw new InvalidOperationException( "No typed value for " + Value ); }

									return value;
								}
							}
							public static void SetValue( VideoFormat4K value ) { Item.Value = value.ToAlias(); }
							/// <summary>
							/// ToString on a string returns that same string, so this is a direct
							/// write of the given text.
							/// </summary>
							public static void SetValue( string value ) { Item.Value = (value == null) ? null : value.ToString(); }
							public static Accessor<Format, VideoFormat4K> GetAccessor() { return new Accessor<Format, VideoFormat4K>(); }
						}

						/// <summary>
						/// Named like the enum Third.Config.ScalingMethod, which is why every enum
						/// use inside this class is fully qualified.
						/// </summary>
						public class ScalingMethod
						{
							public static string Key = "Transfer/Export/Avi/MXF(DNxHR HQ)/Video/ScalingMethod";
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

							public static int SettingLevel = 100;

							[DebuggerBrowsable( DebuggerBrowsableState.Never )]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

							/// <summary>
							/// Three modes, each stored under its member name.
							/// </summary>
							private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>() {
								{ Third.Config.ScalingMethod.Bars, "Bars" },
								{ Third.Config.ScalingMethod.Crop, "Crop" },
								{ Third.Config.ScalingMethod.Stretch, "Stretch" },
							};
							public static bool TryParse( string value, out Third.Config.ScalingMethod key ) {
								// Bars is both the failure default and a valid result; "Crop"
								// parses to Crop, "crop" returns false.
								key = Third.Config.ScalingMethod.Bars;

								if ( !_table.ContainsValue( value ) ) { return false; }
								key = _table.FirstOrDefault( s => s.Value == value ).Key;
								return true;
							}
							public static Third.Config.ScalingMethod TypeValue {
								get {
									Third.Config.ScalingMethod value;
									// Any stored text other than "Bars", "Crop" or "Stretch" makes
									// this getter throw.
									if ( !TryParse( Value, out value ) ) { throw new InvalidOperationException( "No typed value for " + Value ); }

									return value;
								}
							}
							/// <summary>
							/// The alias written here must equal one of the three table strings for
							/// TypeValue to succeed later.
							/// </summary>
							public static void SetValue( Third.Config.ScalingMethod value ) { Item.Value = value.ToAlias(); }
							public static void SetValue( string value ) { Item.Value = (value == null) ? null : value.ToString(); }
							public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
						}
					}

					/// <summary>
					/// Same audio setting as the DNxHD 36 profile, with an identical two-entry
					/// table but its own Key, so each profile is stored separately.
					/// </summary>
					public class Audio
					{
						public static string Key = "Transfer/Export/Avi/MXF(DNxHR HQ)/Audio";
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

						public static Audio.GroupAccessor GetAccessor() { return new Audio.GroupAccessor(); }

						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHR_HQ_.Audio>
						{
							public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
						}

						public class Format
						{
							public static string Key = "Transfer/Export/Avi/MXF(DNxHR HQ)/Audio/Format";
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

							public static int SettingLevel = 100;

							[DebuggerBrowsable( DebuggerBrowsableState.Never )]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

							/// <summary>
							/// Only two formats are accepted; any other stored string makes
							/// TypeValue throw.
							/// </summary>
							private static Dictionary<Third.Config.DefaultAudioFormat, string> _table = new Dictionary<Third.Config.DefaultAudioFormat, string>() {
								{ Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
								{ Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" },
							};
							public static bool TryParse( string value, out DefaultAudioFormat key ) {
								key = DefaultAudioFormat._24bit8ch;

								if ( !_table.ContainsValue( value ) ) { return false; }
								// With the two distinct values, the first match found is the only
								// match.
								key = _table.FirstOrDefault( s => s.Value == value ).Key;
								return true;
							}
							public static DefaultAudioFormat TypeValue {
								get {
									DefaultAudioFormat value;
									if ( !TryParse( Value, out value ) ) { throw new InvalidOperationException( "No typed value for " + Value ); }

									return value;
								}
							}
							public static void SetValue( DefaultAudioFormat value ) { Item.Value = value.ToAlias(); }
							public static void SetValue( string value ) { Item.Value = (value == null) ? null : value.ToString(); }
							public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
						}
					}
				}

				/// <summary>
				/// Mirrors the HQ profile member for member with only the Key strings changed, so
				/// an edit to a table or to parsing has to be repeated in each profile.
				/// </summary>
				public class MXF_DNxHR_SQ_
				{
					public static string Key = "Transfer/Export/Avi/MXF(DNxHR SQ)";
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

					public static MXF_DNxHR_SQ_.GroupAccessor GetAccessor() { return new MXF_DNxHR_SQ_.GroupAccessor(); }

					public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHR_SQ_>
					{
						public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
						public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
					}

					public class Video
					{
						public static string Key = "Transfer/Export/Avi/MXF(DNxHR SQ)/Video";
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

						public static Video.GroupAccessor GetAccessor() { return new Video.GroupAccessor(); }

						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHR_SQ_.Video>
						{
							public Accessor<Format, VideoFormat4K> Format { get { return new Accessor<Format, VideoFormat4K>(); } }
							public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
						}

						public class Format
						{
							/// <summary>
							/// Differs from the HQ Format key only in the profile segment.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(DNxHR SQ)/Video/Format";
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

							public static int SettingLevel = 100;

							[DebuggerBrowsable( DebuggerBrowsableState.Never )]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

							/// <summary>
							/// Same sixteen strings as the HQ table; a stored value valid for one
							/// profile parses the same way in the other.
							/// </summary>
							private static Dictionary<Third.Config.VideoFormat4K, string> _table = new Dictionary<Third.Config.VideoFormat4K, string>() {
								{ Third.Config.VideoFormat4K._4096x2160_60p, "4096x2160 60p" },
								{ Third.Config.VideoFormat4K._4096x2160_5994p, "4096x2160 59.94p" },
								{ Third.Config.VideoFormat4K._4096x2160_50p, "4096x2160 50p" },
								{ Third.Config.VideoFormat4K._4096x2160_30p, "4096x2160 30p" },
								{ Third.Config.VideoFormat4K._4096x2160_2997p, "4096x2160 29.97p" },
								{ Third.Config.VideoFormat4K._4096x2160_25p, "4096x2160 25p" },
								{ Third.Config.VideoFormat4K._4096x2160_24p, "4096x2160 24p" },
								{ Third.Config.VideoFormat4K._4096x2160_2398p, "4096x2160 23.98p" },
								{ Third.Config.VideoFormat4K._3840x2160_60p, "3840x2160 60p" },
								{ Third.Config.VideoFormat4K._3840x2160_5994p, "3840x2160 59.94p" },
								{ Third.Config.VideoFormat4K._3840x2160_50p, "3840x2160 50p" },
								{ Third.Config.VideoFormat4K._3840x2160_30p, "3840x2160 30p" },
								{ Third.Config.VideoFormat4K._3840x2160_2997p, "3840x2160 29.97p" },
								{ Third.Config.VideoFormat4K._3840x2160_25p, "3840x2160 25p" },
								{ Third.Config.VideoFormat4K._3840x2160_24p, "3840x2160 24p" },
								{ Third.Config.VideoFormat4K._3840x2160_2398p, "3840x2160 23.98p" },
							};
							public static bool TryParse( string value, out VideoFormat4K key ) {
								// On failure the out value stays _4096x2160_60p.
								key = VideoFormat4K._4096x2160_60p;

								if ( !_table.ContainsValue( value ) ) { return false; }
								key = _table.FirstOrDefault( s => s.Value == value ).Key;
								return true;
							}
							public static VideoFormat4K TypeValue {
								get {
									VideoFormat4K value;
									if ( !TryParse( Value, out value ) ) { throw new InvalidOperationException( "No typed value for " + Value ); }

									return value;
								}
							}
							public static void SetValue( VideoFormat4K value ) { Item.Value = value.ToAlias(); }
							public static void SetValue( string value ) { Item.Value = (value == null) ? null : value.ToString(); }
							public static Accessor<Format, VideoFormat4K> GetAccessor() { return new Accessor<Format, VideoFormat4K>(); }
						}

						public class ScalingMethod
						{
							/// <summary>
							/// Scaling for this profile is read and written under its own path,
							/// independent of HQ.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(DNxHR SQ)/Video/ScalingMethod";
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

							public static int SettingLevel = 100;

							[DebuggerBrowsable( DebuggerBrowsableState.Never )]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

							private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>() {
								{ Third.Config.ScalingMethod.Bars, "Bars" },
								{ Third.Config.ScalingMethod.Crop, "Crop" },
								{ Third.Config.ScalingMethod.Stretch, "Stretch" },
							};
							public static bool TryParse( string value, out Third.Config.ScalingMethod key ) {
								key = Third.Config.ScalingMethod.Bars;

								if ( !_table.ContainsValue( value ) ) { return false; }
								// Finds the enum member whose stored name matched, e.g. "Stretch"
								// gives Stretch.
								key = _table.FirstOrDefault( s => s.Value == value ).Key;
								return true;
							}
							public static Third.Config.ScalingMethod TypeValue {
								get {
									Third.Config.ScalingMethod value;
									if ( !TryParse( Value, out value ) ) { throw new InvalidOperationException( "No typed value for " + Value ); }

									return value;
								}
							}
							public static void SetValue( Third.Config.ScalingMethod value ) { Item.Value = value.ToAlias(); }
							public static void SetValue( string value ) { Item.Value = (value == null) ? null : value.ToString(); }
							public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
						}
					}

					public class Audio
					{
						/// <summary>
						/// Audio path for this profile, parent of the Format key below.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(DNxHR SQ)/Audio";
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

						public static Audio.GroupAccessor GetAccessor() { return new Audio.GroupAccessor(); }

						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHR_SQ_.Audio>
						{
							public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
						}

						public class Format
						{
							public static string Key = "Transfer/Export/Avi/MXF(DNxHR SQ)/Audio/Format";
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

							public static int SettingLevel = 100;

							[DebuggerBrowsable( DebuggerBrowsableState.Never )]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

							private static Dictionary<Third.Config.DefaultAudioFormat, string> _table = new Dictionary<Third.Config.DefaultAudioFormat, string>() {
								{ Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
								{ Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" },
							};
							public static bool TryParse( string value, out DefaultAudioFormat key ) {
								key = DefaultAudioFormat._24bit8ch;

								if ( !_table.ContainsValue( value ) ) { return false; }
								// Same two-entry reverse lookup as the other audio Format classes.
								key = _table.FirstOrDefault( s => s.Value == value ).Key;
								return true;
							}
							public static DefaultAudioFormat TypeValue {
								get {
									DefaultAudioFormat value;
									if ( !TryParse( Value, out value ) ) { throw new InvalidOperationException( "No typed value for " + Value ); }

									return value;
								}
							}
							public static void SetValue( DefaultAudioFormat value ) { Item.Value = value.ToAlias(); }
							public static void SetValue( string value ) { Item.Value = (value == null) ? null : value.ToString(); }
							public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
						}
					}
				}

				public partial class MXF_DNxHR_LB_
				{
					/// <summary>
					/// Root path for this profile; its Video and Audio children extend it.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(DNxHR LB)";
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

					public static MXF_DNxHR_LB_.GroupAccessor GetAccessor() { return new MXF_DNxHR_LB_.GroupAccessor(); }

					public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHR_LB_>
					{
						/// <summary>
						/// Returns child accessors built fresh on each get, as in the other
						/// profiles.
						/// </summary>
						public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
						public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
					}

					public partial class Video
					{
						/// <summary>
						/// Parent path of this profile's Format and ScalingMethod settings.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(DNxHR LB)/Video";
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

						public static Video.GroupAccessor GetAccessor() { return new Video.GroupAccessor(); }

						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHR_LB_.Video>
						{
							/// <summary>
							/// Ties the Format leaf of this profile to VideoFormat4K, the same enum
							/// the HQ and SQ profiles use.
							/// </summary>
							public Accessor<Format, VideoFormat4K> Format { get { return new Accessor<Format, VideoFormat4K>(); } }
							/// <summary>
							/// Fully qualified for the same reason as in the other Video groups:
							/// the nested class hides the enum's simple name.
							/// </summary>
							public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
						}

						public partial class Format
						{
							/// <summary>
							/// Returns the raw stored text, unparsed, calling GetValue again on
							/// each access.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }
						}
					}
				}
			}
		}
	}
}

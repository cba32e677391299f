/*
 * Exposes configuration entries under the R3 path as static classes. Each class is bound to one
 * slash-separated key string and reads or writes that entry through Cytaria.Config.Config.Util on
 * every access. Enumerated settings pair the stored text with an enum through a private table.
 * TryParse turns text into the enum, TypeValue applies TryParse to the current value and throws
 * when it fails, and SetValue writes either an enum alias or raw text back to the item. Group
 * classes resolve their own key to a Group and hand out a GroupAccessor, whose properties build
 * typed Accessor objects for the child settings.
 */
using System;

using System.Collections.Generic;

using System.Linq;

using Third.Common;



using Cytaria.Config;

namespace Third.Config
{

	public partial class R3
	{

		public partial class Compression
		{

			/// <summary>Adjust setting of MXF(XAVC HD Long422 25) group</summary>
			public partial class MXF_XAVC_HD_Long422_25_
			{

				public partial class Video
				{

					/// <summary>Specify processing at scaling </summary>
					public partial class ScalingMethod
					{
						/// <summary>Specify processing at scaling </summary>
						public static string Key = "R3/Compression/MXF(XAVC HD Long422 25)/Video/ScalingMethod";

						/// <summary>
						/// Hiding Item from debugger windows means that expanding the class while
						/// debugging does not trigger a GetItem lookup. The getter fetches the item
						/// anew on every access rather than holding it.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						/// <summary>
						/// A writable static field rather than a constant, so a change made
						/// anywhere applies to every user of this class. Every setting class in
						/// this file starts it at 100.
						/// </summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// Candidates come from the stored Item, not from _table, so the two lists
						/// are independent. A candidate whose text is missing from _table would be
						/// accepted by SetValue(string) and then make TypeValue throw.
						/// </summary>
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Lookups here run from string to enum, so each string must stay unique.
						/// With a duplicate string, TryParse would return whichever entry the
						/// dictionary enumerates first.
						/// </summary>
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
{
	{ Third.Config.ScalingMethod.Bars, @"Bars" },
	{ Third.Config.ScalingMethod.Crop, @"Crop" },
	{ Third.Config.ScalingMethod.Stretch, @"Stretch" },
};

						/// <summary>
						/// Matching uses the default string equality, which is ordinal and
						/// case-sensitive. For example, "Crop" returns true with key Crop, while
						/// "crop", " Crop" or null return false with key Bars.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.ScalingMethod key)
						{
							// The out parameter must be assigned on every path. On failure the
							// caller receives Bars, which only the returned bool distinguishes
							// from a real Bars.
							key = Third.Config.ScalingMethod.Bars;
							if (!_table.ContainsValue(value))
								return false;

							// ContainsValue has already proved a match exists, so FirstOrDefault
							// never falls back to the default pair. Both calls scan the whole
							// table linearly.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// Parses the current Value on each read and throws
						/// InvalidOperationException when the stored text is not one of the table
						/// strings, such as an empty or misspelled value. The error message reads
						/// Value a second time.
						/// </summary>
						public static Third.Config.ScalingMethod TypeValue
						{
							get
							{
								Third.Config.ScalingMethod key;
								if (!TryParse(Value, out key))
									throw new InvalidOperationException("No typed value for " + Value);

								return key;
							}
						}

						/// <summary>
						/// Stores whatever EnumExtensions.ToAlias returns for the member. TypeValue
						/// can read it back only if that alias equals the table string for the same
						/// member.
						/// </summary>
						public static void SetValue(Third.Config.ScalingMethod value)
						{
							Item.Value = EnumExtensions.ToAlias(value);
						}

						/// <summary>
						/// Writes the text without checking it against _table or Candidates. A null
						/// argument stays null through the conditional access, and ToString on a
						/// string yields that same string.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// Returns a new Accessor on each call. Its first type argument names this
						/// settings class and its second the enum the text parses to.
						/// </summary>
						public static Accessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod>();
						}
					}

					/// <summary>Specify video quality (image quality) of XAVC Class 100.If you specify a spanned file, you can specify Normal or HiSpeed only. </summary>
					public class Quality
					{
						/// <summary>Specify video quality (image quality) of XAVC Class 100.If you specify a spanned file, you can specify Normal or HiSpeed only. </summary>
						public static string Key = "R3/Compression/MXF(XAVC HD Long422 25)/Video/Quality";

						/// <summary>
						/// Reads the current text from the store on every access, so successive
						/// reads can differ if the entry changes in between.
						/// </summary>
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						public static int SettingLevel = 100;

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Three quality names. Stored text must match one of them exactly for
						/// TypeValue to succeed.
						/// </summary>
						private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
{
	{ XavcQuality.HiSpeed, @"HiSpeed" },
	{ XavcQuality.Normal, @"Normal" },
	{ XavcQuality.Fine, @"Fine" },
};

						/// <summary>
						/// Same two-step lookup as the other settings. "Fine" yields Fine and true,
						/// while "FINE" yields false.
						/// </summary>
						public static bool TryParse(string value, out XavcQuality key)
						{
							// A failed parse reports HiSpeed, the first table entry, so callers
							// must check the bool before using the key.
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
								XavcQuality key;
								// Any text outside the three table strings, including null, ends
								// in the exception below.
								if (!TryParse(Value, out key))
									throw new InvalidOperationException("No typed value for " + Value);

								return key;
							}
						}

						public static void SetValue(XavcQuality value)
						{
							// The written alias must match a table string for TypeValue to recover
							// the same XavcQuality.
							Item.Value = EnumExtensions.ToAlias(value);
						}

						public static void SetValue(string value)
						{
							// Accepts any text, so this path can store a value that TypeValue
							// cannot parse.
							Item.Value = value?.ToString();
						}

						public static Accessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality>();
						}
					}

					/// <summary>Specify GOP of XAVC encoding *Moved to "Time and Message" area if the target video is 720/60p. </summary>
					public class ClosedGOP
					{
						/// <summary>Specify GOP of XAVC encoding *Moved to "Time and Message" area if the target video is 720/60p. </summary>
						public static string Key = "R3/Compression/MXF(XAVC HD Long422 25)/Video/ClosedGOP";

						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						public static int SettingLevel = 100;

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Only the exact strings "On" and "Off" parse. Any other spelling fails.
						/// </summary>
						private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
{
	{ ToggleState.On, @"On" },
	{ ToggleState.Off, @"Off" },
};

						public static bool TryParse(string value, out ToggleState key)
						{
							// A failed parse reports On, so a caller that ignores the bool would
							// treat unknown text as enabled.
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
								ToggleState key;
								// Missing or unrecognised text throws here instead of defaulting.
								if (!TryParse(Value, out key))
									throw new InvalidOperationException("No typed value for " + Value);

								return key;
							}
						}

						public static void SetValue(ToggleState value)
						{
							Item.Value = EnumExtensions.ToAlias(value);
						}

						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState>();
						}
					}
				}

				/// <summary>
				/// A group class. Its Key is the prefix of the Format key nested below it.
				/// </summary>
				public class Audio
				{
					/// <summary>Specify the method to handle a voice track in recording </summary>
					public static string Key = "R3/Compression/MXF(XAVC HD Long422 25)/Audio";

					/// <summary>
					/// Resolves the group from the store on each access rather than caching it.
					/// </summary>
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					/// <summary>
					/// Each call returns a fresh GroupAccessor, so two calls do not yield the same
					/// instance.
					/// </summary>
					public static R3.Compression.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor GetAccessor() { return new GroupAccessor(); }

					/// <summary>
					/// Binds the generic group accessor base to Audio and adds one typed property
					/// per child setting.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Audio>
					{

						/// <summary>
						/// The getter builds a new Accessor on every read, matching what
						/// Format.GetAccessor returns.
						/// </summary>
						public Accessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Audio.Format, DefaultAudioFormat>(); } }
					}

					/// <summary>Specify the method to handle a voice track in recording </summary>
					public class Format
					{
						/// <summary>Specify the method to handle a voice track in recording </summary>
						public static string Key = "R3/Compression/MXF(XAVC HD Long422 25)/Audio/Format";

						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
						public static int SettingLevel = 100;

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// The enum members start with an underscore because a C# identifier cannot
						/// begin with a digit. The stored strings drop that underscore.
						/// </summary>
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
{
	{ DefaultAudioFormat._24bit8ch, @"24bit8ch" },
	{ DefaultAudioFormat._24bit16ch, @"24bit16ch" },
};

						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							// A failed parse reports _24bit8ch. For example, "24bit16ch" parses to
							// _24bit16ch, but "24bit 16ch" fails.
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
								DefaultAudioFormat key;
								// Throws when the stored text is neither of the two format
								// strings.
								if (!TryParse(Value, out key))
									throw new InvalidOperationException("No typed value for " + Value);

								return key;
							}
						}

						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = EnumExtensions.ToAlias(value);
						}

						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Audio.Format, DefaultAudioFormat>();
						}
					}
				}
			}

			/// <summary>
			/// The top-level format choice for R3/Compression. Its table spans HQX, XDCAM, DNxHD,
			/// XAVC and ProRes variants.
			/// </summary>
			public class Format
			{
				public static string Key = "R3/Compression/Format";

				/// <summary>
				/// Fetched anew through GetValue on each read.
				/// </summary>
				public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				public static int SettingLevel = 100;

				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

				/// <summary>
				/// Thirty-three entries, whose strings contain spaces and parentheses that must
				/// match exactly. The entry "MXF(XAVC HD Long422 25)" equals the path segment used
				/// by the MXF_XAVC_HD_Long422_25_ keys in this file.
				/// </summary>
				private static Dictionary<RecordContainerCodec, string> _table = new Dictionary<RecordContainerCodec, string>()
{
	{ RecordContainerCodec.AviHqx, @"HQX" },
	{ RecordContainerCodec.MxfXdcamHd422, @"MXF(XDCAM HD422)" },
	{ RecordContainerCodec.MxfXdcamHd, @"MXF(XDCAM HD)" },
	{ RecordContainerCodec.MxfXdcamImx, @"MXF(XDCAM IMX)" },
	{ RecordContainerCodec.MxfXdcamDv, @"MXF(XDCAM DV)" },
	{ RecordContainerCodec.MxfHqx, @"MXF(HQX)" },
	{ RecordContainerCodec.MxfDnxhd220, @"MXF(DNxHD 220)" },
	{ RecordContainerCodec.MxfDnxhd145, @"MXF(DNxHD 145)" },
	{ RecordContainerCodec.MxfDnxhd100, @"MXF(DNxHD 100)" },
	{ RecordContainerCodec.MxfDnxhd36, @"MXF(DNxHD 36)" },
	{ RecordContainerCodec.MxfXavcI4K480C, @"MXF(XAVC 4K Intra Class480 CBG)" },
	{ RecordContainerCodec.MxfXavcI4K480V, @"MXF(XAVC 4K Intra Class480 VBR)" },
	{ RecordContainerCodec.MxfXavcI4K300C, @"MXF(XAVC 4K Intra Class300 CBG)" },
	{ RecordContainerCodec.MxfXavcI4K300V, @"MXF(XAVC 4K Intra Class300 VBR)" },
	{ RecordContainerCodec.MxfXavcIQfhd480C, @"MXF(XAVC QFHD Intra Class480 CBG)" },
	{ RecordContainerCodec.MxfXavcIQfhd480V, @"MXF(XAVC QFHD Intra Class480 VBR)" },
	{ RecordContainerCodec.MxfXavcIQfhd300C, @"MXF(XAVC QFHD Intra Class300 CBG)" },
	{ RecordContainerCodec.MxfXavcIQfhd300V, @"MXF(XAVC QFHD Intra Class300 VBR)" },
	{ RecordContainerCodec.MxfXavcL422Qfhd200, @"MXF(XAVC QFHD Long422 200)" },
	{ RecordContainerCodec.MxfXavcL422Qfhd140, @"MXF(XAVC QFHD Long422 140)" },
	{ RecordContainerCodec.MxfXavcL422Qfhd100, @"MXF(XAVC QFHD Long422 100)" },
	{ RecordContainerCodec.MxfXavcLQfhd150, @"MXF(XAVC QFHD Long 150)" },
	{ RecordContainerCodec.MxfXavcLQfhd100, @"MXF(XAVC QFHD Long 100)" },
	{ RecordContainerCodec.MxfXavcLQfhd60, @"MXF(XAVC QFHD Long 60)" },
	{ RecordContainerCodec.MxfXavcIHd100, @"MXF(XAVC HD Intra Class100)" },
	{ RecordContainerCodec.MxfXavcIHd50, @"MXF(XAVC HD Intra Class50)" },
	{ RecordContainerCodec.MxfXavcL422Hd50, @"MXF(XAVC HD Long422 50)" },
	{ RecordContainerCodec.MxfXavcL422Hd35, @"MXF(XAVC HD Long422 35)" },
	{ RecordContainerCodec.MxfXavcL422Hd25, @"MXF(XAVC HD Long422 25)" },
	{ RecordContainerCodec.MxfProRes422Hq, @"MXF(Apple ProRes 422 HQ)" },
	{ RecordContainerCodec.MxfProRes422, @"MXF(Apple ProRes 422)" },
	{ RecordContainerCodec.MxfProRes422Lt, @"MXF(Apple ProRes 422 LT)" },
	{ RecordContainerCodec.MxfProRes422Proxy, @"MXF(Apple ProRes 422 Proxy)" },
};

				public static bool TryParse(string value, out RecordContainerCodec key)
				{
					// A failed parse reports AviHqx, whose stored text is "HQX".
					key = RecordContainerCodec.AviHqx;
					if (!_table.ContainsValue(value))
						return false;

					// For example, "MXF(DNxHD 145)" yields MxfDnxhd145. "MXF(DNxHD 145) " with a
					// trailing space fails at ContainsValue and never reaches this scan.
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}

				public static RecordContainerCodec TypeValue
				{
					get
					{
						RecordContainerCodec key;
						// Throws when the stored format text is not one of the thirty-three
						// strings.
						if (!TryParse(Value, out key))
							throw new InvalidOperationException("No typed value for " + Value);

						return key;
					}
				}

				public static void SetValue(RecordContainerCodec value)
				{
					// The alias must equal the table string for TypeValue to round-trip, for
					// instance "MXF(Apple ProRes 422 LT)" for MxfProRes422Lt.
					Item.Value = EnumExtensions.ToAlias(value);
				}

				public static void SetValue(string value)
				{
					// Stores raw text. Passing a string that is not in the table leaves the
					// setting unreadable through TypeValue.
					Item.Value = value?.ToString();
				}

				public static Accessor<R3.Compression.Format, RecordContainerCodec> GetAccessor()
				{
					return new Accessor<R3.Compression.Format, RecordContainerCodec>();
				}
			}

			/// <summary>
			/// Holds an HQX quality preset as one of four strings.
			/// </summary>
			public class Setting
			{
				public static string Key = "R3/Compression/Setting";

				public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				public static int SettingLevel = 100;

				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

				/// <summary>
				/// The four preset strings. Only they parse back to RecordHqxQuality.
				/// </summary>
				private static Dictionary<RecordHqxQuality, string> _table = new Dictionary<RecordHqxQuality, string>()
{
	{ RecordHqxQuality.Custom, @"Custom" },
	{ RecordHqxQuality.OnlineStandard, @"OnlineStandard" },
	{ RecordHqxQuality.OnlineFine, @"OnlineFine" },
	{ RecordHqxQuality.Offline, @"Offline" },
};

				public static bool TryParse(string value, out RecordHqxQuality key)
				{
					// A failed parse reports Custom, the first entry.
					key = RecordHqxQuality.Custom;
					if (!_table.ContainsValue(value))
						return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}

				public static RecordHqxQuality TypeValue
				{
					get
					{
						RecordHqxQuality key;
						// Throws for any stored text other than Custom, OnlineStandard, OnlineFine
						// or Offline.
						if (!TryParse(Value, out key))
							throw new InvalidOperationException("No typed value for " + Value);

						return key;
					}
				}

				public static void SetValue(RecordHqxQuality value)
				{
					// Round-trip through TypeValue depends on the alias matching one of the four
					// table strings.
					Item.Value = EnumExtensions.ToAlias(value);
				}

				public static void SetValue(string value)
				{
					Item.Value = value?.ToString();
				}

				public static Accessor<R3.Compression.Setting, RecordHqxQuality> GetAccessor()
				{
					return new Accessor<R3.Compression.Setting, RecordHqxQuality>();
				}
			}

			/// <summary>If it is off, can be used at HQ as upper limit(150 Mbps) *Setting reflects from next recording time </summary>
			public class HQ150Limit
			{
				/// <summary>If it is off, can be used at HQ as upper limit(150 Mbps) *Setting reflects from next recording time </summary>
				public static string Key = "R3/Compression/HQ150Limit";

				public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				public static int SettingLevel = 100;

				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

				/// <summary>
				/// On/Off table identical to ClosedGOP's, kept separately per setting.
				/// </summary>
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
{
	{ ToggleState.On, @"On" },
	{ ToggleState.Off, @"Off" },
};

				public static bool TryParse(string value, out ToggleState key)
				{
					// Unrecognised text reports On alongside a false result.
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
						ToggleState key;
						// Throws unless the stored text is exactly "On" or "Off".
						if (!TryParse(Value, out key))
							throw new InvalidOperationException("No typed value for " + Value);

						return key;
					}
				}

				public static void SetValue(ToggleState value)
				{
					// Writes the alias for the chosen ToggleState.
					Item.Value = EnumExtensions.ToAlias(value);
				}

				public static void SetValue(string value)
				{
					Item.Value = value?.ToString();
				}

				public static Accessor<R3.Compression.HQ150Limit, ToggleState> GetAccessor()
				{
					return new Accessor<R3.Compression.HQ150Limit, ToggleState>();
				}
			}
		}

		/// <summary>
		/// Group class for remote settings, holding a single toggle.
		/// </summary>
		public class Remote
		{
			public static string Key = "R3/Remote";

			/// <summary>
			/// Resolves the R3/Remote group on each access.
			/// </summary>
			public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
			/// <summary>
			/// Returns a new GroupAccessor on each call.
			/// </summary>
			public static R3.Remote.GroupAccessor GetAccessor() { return new GroupAccessor(); }

			public class GroupAccessor : Third.Config.GroupAccessor<Remote>
			{

				/// <summary>
				/// Builds a fresh Accessor for LocalOperation on every read.
				/// </summary>
				public Accessor<R3.Remote.LocalOperation, ToggleState> LocalOperation { get { return new Accessor<R3.Remote.LocalOperation, ToggleState>(); } }
			}

			/// <summary>Always validate local operation of front panel </summary>
			public class LocalOperation
			{
				/// <summary>Always validate local operation of front panel </summary>
				public static string Key = "R3/Remote/LocalOperation";

				public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				public static int SettingLevel = 100;

				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

				/// <summary>
				/// Only "On" and "Off" parse.
				/// </summary>
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
{
	{ ToggleState.On, @"On" },
	{ ToggleState.Off, @"Off" },
};

				public static bool TryParse(string value, out ToggleState key)
				{
					// A failed parse reports On, so the returned bool must be checked.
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
						ToggleState key;
						// Throws when the stored text is not an exact toggle string.
						if (!TryParse(Value, out key))
							throw new InvalidOperationException("No typed value for " + Value);

						return key;
					}
				}

				public static void SetValue(ToggleState value)
				{
					Item.Value = EnumExtensions.ToAlias(value);
				}

				public static void SetValue(string value)
				{
					// Stores text unchecked, so any value other than "On" or "Off" later breaks
					// TypeValue.
					Item.Value = value?.ToString();
				}

				public static Accessor<R3.Remote.LocalOperation, ToggleState> GetAccessor()
				{
					return new Accessor<R3.Remote.LocalOperation, ToggleState>();
				}
			}
		}

		/// <summary>
		/// Group class holding two batch-capture toggles.
		/// </summary>
		public class BatchCapture
		{
			public static string Key = "R3/BatchCapture";

			/// <summary>
			/// Resolves the R3/BatchCapture group on each access.
			/// </summary>
			public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
			public static R3.BatchCapture.GroupAccessor GetAccessor() { return new GroupAccessor(); }

			public class GroupAccessor : Third.Config.GroupAccessor<BatchCapture>
			{

				/// <summary>
				/// Each property read yields a new Accessor. The two properties are independent and
				/// hold no shared state.
				/// </summary>
				public Accessor<R3.BatchCapture.CaptureContinueOnError, ToggleState> CaptureContinueOnError { get { return new Accessor<R3.BatchCapture.CaptureContinueOnError, ToggleState>(); } }
				public Accessor<R3.BatchCapture.NotCaptureCompleteItem, ToggleState> NotCaptureCompleteItem { get { return new Accessor<R3.BatchCapture.NotCaptureCompleteItem, ToggleState>(); } }
			}

			/// <summary>If an abnormality by which REWIND becomes disabled occurs while batch capturing, continues capturing to the end. * Notification will be shown after the capture is completed. </summary>
			public class CaptureContinueOnError
			{
				/// <summary>If an abnormality by which REWIND becomes disabled occurs while batch capturing, continues capturing to the end. * Notification will be shown after the capture is completed. </summary>
				public static string Key = "R3/BatchCapture/CaptureContinueOnError";

				public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				public static int SettingLevel = 100;

				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

				/// <summary>
				/// Stored text must be exactly "On" or "Off".
				/// </summary>
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
{
	{ ToggleState.On, @"On" },
	{ ToggleState.Off, @"Off" },
};

				public static bool TryParse(string value, out ToggleState key)
				{
					// Failure reports On, the same as a genuine On, unless the bool is checked.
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
						ToggleState key;
						// Throws for null or unrecognised text.
						if (!TryParse(Value, out key))
							throw new InvalidOperationException("No typed value for " + Value);

						return key;
					}
				}

				public static void SetValue(ToggleState value)
				{
					// Writes the toggle's alias.
					Item.Value = EnumExtensions.ToAlias(value);
				}

				public static void SetValue(string value)
				{
					Item.Value = value?.ToString();
				}

				public static Accessor<R3.BatchCapture.CaptureContinueOnError, ToggleState> GetAccessor()
				{
					return new Accessor<R3.BatchCapture.CaptureContinueOnError, ToggleState>();
				}
			}

			/// <summary>Cue, in which capture is already completed, is neither captured, nor transferred. * When it is completed, an item are deleted from Capture List. * When it is completed, VolumeName is deleted. </summary>
			public class NotCaptureCompleteItem
			{
				/// <summary>Cue, in which capture is already completed, is neither captured, nor transferred. * When it is completed, an item are deleted from Capture List. * When it is completed, VolumeName is deleted. </summary>
				public static string Key = "R3/BatchCapture/NotCaptureCompleteItem";

				public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				public static int SettingLevel = 100;

				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

				/// <summary>
				/// Same two-string table as the other toggles.
				/// </summary>
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
{
	{ ToggleState.On, @"On" },
	{ ToggleState.Off, @"Off" },
};

				public static bool TryParse(string value, out ToggleState key)
				{
					// A failed parse reports On.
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
						ToggleState key;
						// Throws when the stored text is missing from the table.
						if (!TryParse(Value, out key))
							throw new InvalidOperationException("No typed value for " + Value);

						return key;
					}
				}

				public static void SetValue(ToggleState value)
				{
					Item.Value = EnumExtensions.ToAlias(value);
				}

				public static void SetValue(string value)
				{
					// Any string, or null, is written as-is.
					Item.Value = value?.ToString();
				}

				public static Accessor<R3.BatchCapture.NotCaptureCompleteItem, ToggleState> GetAccessor()
				{
					return new Accessor<R3.BatchCapture.NotCaptureCompleteItem, ToggleState>();
				}
			}
		}

		/// <summary>
		/// Group class with a single free-text entry.
		/// </summary>
		public class ScheduleRec
		{
			public static string Key = "R3/ScheduleRec";

			/// <summary>
			/// Resolves the R3/ScheduleRec group on each access.
			/// </summary>
			public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
			public static R3.ScheduleRec.GroupAccessor GetAccessor() { return new GroupAccessor(); }

			public class GroupAccessor : Third.Config.GroupAccessor<ScheduleRec>
			{

				/// <summary>
				/// Uses the single-argument Accessor, because FilePath has no enum to parse into.
				/// </summary>
				public Accessor<R3.ScheduleRec.FilePath> FilePath { get { return new Accessor<R3.ScheduleRec.FilePath>(); } }
			}

			/// <summary>
			/// A plain text setting with no table, TryParse, TypeValue or Candidates. Its value is
			/// used exactly as stored.
			/// </summary>
			public class FilePath
			{
				public static string Key = "R3/ScheduleRec/FilePath";

				/// <summary>
				/// Returns the raw stored string without any parsing.
				/// </summary>
				public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item  Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				public static int SettingLevel = 100;

				public static void SetValue(string value)
				{
					// Accepts any text, including null, with no validation here.
					Item.Value = value?.ToString();
				}

				public static Accessor<R3.ScheduleRec.FilePath> GetAccessor()
				{
					// New single-type Accessor on each call.
					return new Accessor<R3.ScheduleRec.FilePath>();
				}
			}
		}

		public partial class Destination
		{
			/// <summary>
			/// Key of the destination group, whose child settings are reached through
			/// GroupAccessor.
			/// </summary>
			public static string Key = "R3/Destination";

			/// <summary>
			/// Resolves the group from the store on each access.
			/// </summary>
			public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
			/// <summary>
			/// Returns a new GroupAccessor on each call.
			/// </summary>
			public static R3.Destination.GroupAccessor GetAccessor() { return new GroupAccessor(); }

		}

	}
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
	/// <summary>Definition class for level R3</summary>
	public partial class R3
	{
		/// <summary>Definition class for category Compression.</summary>
		public partial class Compression
		{
			/// <summary>Definition class for group MXF(XAVC QFHD Long422 100).</summary>
			public partial class MXF_XAVC_QFHD_Long422_100_
			{
				/// <summary>Definition class for subject Video.</summary>
				public partial class Video
				{
					/// <summary>Definition class for item R3/Compression/MXF(XAVC QFHD Long422 100)/Video/ScalingMethod</summary>
					public class ScalingMethod
					{
						/// <summary>Key string of ScalingMethod</summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 100)/Video/ScalingMethod";
						/// <summary>Setting level of ScalingMethod</summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// This is the only list of texts TryParse accepts for this item. Each text
						/// must stay unique: a duplicate value would let TryParse return just the
						/// first key found.
						/// </summary>
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>(){
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" },
						};

						/// <summary>The value of the current entity item</summary>
						public static string Value
						{
							get
							{
								// The setting is looked up by Key on every access; nothing is held
								// in this class.
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>The entity item</summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								// The item is fetched fresh on each access, so Candidates and both
								// SetValue overloads always act on the item currently registered
								// under Key.
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>The candiate values of this entity item</summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								// The candidate list comes from the stored item, not from _table,
								// so the two lists can differ.
								return Item.Candidates;
							}
						}

						/// <summary>Parse ScalingMethod</summary>
						public static bool TryParse(string value , out Third.Config.ScalingMethod key)
						{
							// key is assigned before any check so it holds the enum default
							// whenever false is returned. Callers must test the return value
							// rather than key.
							key = default( Third.Config.ScalingMethod );

							// Matching uses string equality, which is ordinal and case-sensitive:
							// "Crop" parses, but "crop" or " Crop" returns false. A null value
							// matches no entry and also returns false, leaving key at the enum
							// default.
							if (!_table.ContainsValue(value))
								return false;

							// The lookup walks the table by value; the check above guarantees a
							// match, so the default pair from FirstOrDefault is never used here.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>The typed property of this entity item</summary>
						public static Third.Config.ScalingMethod TypeValue
						{
							get
							{
								Third.Config.ScalingMethod key;
								// The stored text is parsed on every read; nothing is cached, so a
								// change made through Item shows up on the next call.
								if (TryParse(Value, out key))
									return key;

								// Value is read a second time for the message, so the text shown
								// can differ from the text that failed to parse if the setting
								// changes in between. Any stored text outside the table, including
								// null, ends here.
								throw new InvalidOperationException( "No typed value for " + Value );
							}
						}

						/// <summary>Set ScalingMethod</summary>
						public static void SetValue(Third.Config.ScalingMethod value)
						{
							// The typed read only succeeds later if the alias written here equals
							// one of the strings in _table. Keep the two in step when the enum
							// changes.
							Item.Value = value.ToAlias();
						}

						/// <summary>Set ScalingMethod</summary>
						public static void SetValue(string value)
						{
							// The text is stored without being checked against _table. Text
							// outside the table is accepted here, and TypeValue will throw on it.
							// Null is passed through as null.
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Get Accessor of ScalingMethod
						/// </summary>
						/// <returns>
						/// Returns Accessor of ScalingMethod
						/// </returns>
						public static Accessor<R3.Compression.MXF_XAVC_QFHD_Long422_100_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
						{
							// A new accessor is built on every call. It carries no state of its
							// own beyond its type arguments.
							return new Accessor<R3.Compression.MXF_XAVC_QFHD_Long422_100_.Video.ScalingMethod, Third.Config.ScalingMethod>();
						}

					}

					/// <summary>Definition class for item R3/Compression/MXF(XAVC QFHD Long422 100)/Video/Quality</summary>
					public class Quality
					{
						/// <summary>Key string of Quality</summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 100)/Video/Quality";
						/// <summary>Setting level of Quality</summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// Accepted Quality texts. They must match exactly and case-sensitively:
						/// "Fine" parses, "fine" does not.
						/// </summary>
						private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>(){
							{ XavcQuality.HiSpeed, "HiSpeed" },
							{ XavcQuality.Normal, "Normal" },
							{ XavcQuality.Fine, "Fine" },
						};

						/// <summary>The value of the current entity item</summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>The entity item</summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>The candiate values of this entity item</summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}

						/// <summary>Parse Quality</summary>
						public static bool TryParse(string value , out XavcQuality key)
						{
							key = default( XavcQuality );

							// A null or unlisted text returns false and leaves key at the
							// XavcQuality default.
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>The typed property of this entity item</summary>
						public static XavcQuality TypeValue
						{
							get
							{
								XavcQuality key;
								if (TryParse(Value, out key))
									return key;

								// Reached when the stored text is null or not one of HiSpeed,
								// Normal or Fine.
								throw new InvalidOperationException( "No typed value for " + Value );
							}
						}

						/// <summary>Set Quality</summary>
						public static void SetValue(XavcQuality value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>Set Quality</summary>
						public static void SetValue(string value)
						{
							// Stores the text unchecked; TypeValue throws later if it is not one
							// of the table entries.
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Get Accessor of Quality
						/// </summary>
						/// <returns>
						/// Returns Accessor of Quality
						/// </returns>
						public static Accessor<R3.Compression.MXF_XAVC_QFHD_Long422_100_.Video.Quality, XavcQuality> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_QFHD_Long422_100_.Video.Quality, XavcQuality>();
						}

					}

					/// <summary>Definition class for item R3/Compression/MXF(XAVC QFHD Long422 100)/Video/ClosedGOP</summary>
					public class ClosedGOP
					{
						/// <summary>Key string of ClosedGOP</summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 100)/Video/ClosedGOP";
						/// <summary>Setting level of ClosedGOP</summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// Accepted ClosedGOP texts are exactly "On" and "Off". Other spellings
						/// such as "on", "True" or "1" fail to parse.
						/// </summary>
						private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){
							{ ToggleState.On, "On" },
							{ ToggleState.Off, "Off" },
						};

						/// <summary>The value of the current entity item</summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>The entity item</summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>The candiate values of this entity item</summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}

						/// <summary>Parse ClosedGOP</summary>
						public static bool TryParse(string value , out Third.Config.ToggleState key)
						{
							key = default( Third.Config.ToggleState );

							// Text that is not "On" or "Off" returns false, and key stays at the
							// ToggleState default.
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>The typed property of this entity item</summary>
						public static Third.Config.ToggleState TypeValue
						{
							get
							{
								Third.Config.ToggleState key;
								if (TryParse(Value, out key))
									return key;

								// Reached when the stored text is null or is neither "On" nor
								// "Off".
								throw new InvalidOperationException( "No typed value for " + Value );
							}
						}

						/// <summary>Set ClosedGOP</summary>
						public static void SetValue(Third.Config.ToggleState value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>Set ClosedGOP</summary>
						public static void SetValue(string value)
						{
							// Stores the text unchecked, so a later typed read can throw.
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Get Accessor of ClosedGOP
						/// </summary>
						/// <returns>
						/// Returns Accessor of ClosedGOP
						/// </returns>
						public static Accessor<R3.Compression.MXF_XAVC_QFHD_Long422_100_.Video.ClosedGOP, Third.Config.ToggleState> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_QFHD_Long422_100_.Video.ClosedGOP, Third.Config.ToggleState>();
						}

					}

				}

				/// <summary>Definition class for subject Audio.</summary>
				public class Audio
				{
					/// <summary>Group object for "R3/Compression/MXF(XAVC QFHD Long422 100)/Audio"</summary>
					public static Cytaria.Config.Group Group
					{
						get
						{
							// The group is resolved from Key on every access.
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}

					/// <summary>Key string of Audio</summary>
					public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 100)/Audio";

					/// <summary>Get accessor of Audio</summary>
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}

					/// <summary>Accessor for "R3.Compression.MXF(XAVC QFHD Long422 100).Audio"</summary>
					public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Long422_100_.Audio>
					{
						/// <summary>
						/// Each read of Format returns a new accessor instance, so comparing two
						/// reads by reference gives false.
						/// </summary>
						public Accessor<MXF_XAVC_QFHD_Long422_100_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<MXF_XAVC_QFHD_Long422_100_.Audio.Format, DefaultAudioFormat>(); } }
					}

					/// <summary>Definition class for item R3/Compression/MXF(XAVC QFHD Long422 100)/Audio/Format</summary>
					public class Format
					{
						/// <summary>Key string of Format</summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 100)/Audio/Format";
						/// <summary>Setting level of Format</summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// Accepted audio formats. The text has no spaces: "24bit8ch" parses, but
						/// "24bit 8ch" does not.
						/// </summary>
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>(){
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};

						/// <summary>The value of the current entity item</summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>The entity item</summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>The candiate values of this entity item</summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}

						/// <summary>Parse Format</summary>
						public static bool TryParse(string value , out DefaultAudioFormat key)
						{
							key = default( DefaultAudioFormat );

							// Null or unlisted text returns false with key at the
							// DefaultAudioFormat default.
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>The typed property of this entity item</summary>
						public static DefaultAudioFormat TypeValue
						{
							get
							{
								DefaultAudioFormat key;
								if (TryParse(Value, out key))
									return key;

								// Reached when the stored text is null or neither of the two
								// format strings.
								throw new InvalidOperationException( "No typed value for " + Value );
							}
						}

						/// <summary>Set Format</summary>
						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>Set Format</summary>
						public static void SetValue(string value)
						{
							// Stores the text unchecked against the table above.
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Get Accessor of Format
						/// </summary>
						/// <returns>
						/// Returns Accessor of Format
						/// </returns>
						public static Accessor<R3.Compression.MXF_XAVC_QFHD_Long422_100_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_QFHD_Long422_100_.Audio.Format, DefaultAudioFormat>();
						}

					}

				}

			}

			/// <summary>Definition class for group MXF(XAVC QFHD Long 150).</summary>
			public class MXF_XAVC_QFHD_Long_150_
			{
				/// <summary>Group object for "R3/Compression/MXF(XAVC QFHD Long 150)"</summary>
				public static Cytaria.Config.Group Group
				{
					get
					{
						// The group is resolved from Key on every access.
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}

				/// <summary>Key string of MXF_XAVC_QFHD_Long_150_</summary>
				public static string Key = "R3/Compression/MXF(XAVC QFHD Long 150)";

				/// <summary>Get accessor of MXF_XAVC_QFHD_Long_150_</summary>
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}

				/// <summary>Accessor for "R3.Compression.MXF(XAVC QFHD Long 150)"</summary>
				public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Long_150_>
				{
					/// <summary>
					/// Each property read builds a new child accessor; none are cached.
					/// </summary>
					public MXF_XAVC_QFHD_Long_150_.Video.GroupAccessor Video { get { return new MXF_XAVC_QFHD_Long_150_.Video.GroupAccessor(); } }
					public MXF_XAVC_QFHD_Long_150_.Audio.GroupAccessor Audio { get { return new MXF_XAVC_QFHD_Long_150_.Audio.GroupAccessor(); } }
				}

				/// <summary>Definition class for subject Video.</summary>
				public class Video
				{
					/// <summary>Group object for "R3/Compression/MXF(XAVC QFHD Long 150)/Video"</summary>
					public static Cytaria.Config.Group Group
					{
						get
						{
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}

					/// <summary>Key string of Video</summary>
					public static string Key = "R3/Compression/MXF(XAVC QFHD Long 150)/Video";

					/// <summary>Get accessor of Video</summary>
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}

					/// <summary>Accessor for "R3.Compression.MXF(XAVC QFHD Long 150).Video"</summary>
					public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Long_150_.Video>
					{
						/// <summary>
						/// Every read of these properties creates a new accessor for that item.
						/// </summary>
						public Accessor<MXF_XAVC_QFHD_Long_150_.Video.Format, VideoFormatQfhdFfr> Format { get { return new Accessor<MXF_XAVC_QFHD_Long_150_.Video.Format, VideoFormatQfhdFfr>(); } }
						public Accessor<MXF_XAVC_QFHD_Long_150_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<MXF_XAVC_QFHD_Long_150_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
						public Accessor<MXF_XAVC_QFHD_Long_150_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<MXF_XAVC_QFHD_Long_150_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
						public Accessor<MXF_XAVC_QFHD_Long_150_.Video.Quality, XavcQuality> Quality { get { return new Accessor<MXF_XAVC_QFHD_Long_150_.Video.Quality, XavcQuality>(); } }
						public Accessor<MXF_XAVC_QFHD_Long_150_.Video.ClosedGOP, Third.Config.ToggleState> ClosedGOP { get { return new Accessor<MXF_XAVC_QFHD_Long_150_.Video.ClosedGOP, Third.Config.ToggleState>(); } }
					}

					/// <summary>Definition class for item R3/Compression/MXF(XAVC QFHD Long 150)/Video/Format</summary>
					public class Format
					{
						/// <summary>Key string of Format</summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long 150)/Video/Format";
						/// <summary>Setting level of Format</summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// The format text must match exactly, including the single space and the
						/// decimal point. "3840x2160 59.94p" parses; "3840x2160 5994p" and
						/// "3840x2160 59.94P" do not.
						/// </summary>
						private static Dictionary<VideoFormatQfhdFfr, string> _table = new Dictionary<VideoFormatQfhdFfr, string>(){
							{ VideoFormatQfhdFfr._3840x2160_5994p, "3840x2160 59.94p" },
							{ VideoFormatQfhdFfr._3840x2160_50p, "3840x2160 50p" },
						};

						/// <summary>The value of the current entity item</summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>The entity item</summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>The candiate values of this entity item</summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}

						/// <summary>Parse Format</summary>
						public static bool TryParse(string value , out VideoFormatQfhdFfr key)
						{
							key = default( VideoFormatQfhdFfr );

							// Null or unlisted text returns false, leaving key at the
							// VideoFormatQfhdFfr default.
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>The typed property of this entity item</summary>
						public static VideoFormatQfhdFfr TypeValue
						{
							get
							{
								VideoFormatQfhdFfr key;
								if (TryParse(Value, out key))
									return key;

								// Reached when the stored text is null or neither of the two
								// format strings.
								throw new InvalidOperationException( "No typed value for " + Value );
							}
						}

						/// <summary>Set Format</summary>
						public static void SetValue(VideoFormatQfhdFfr value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>Set Format</summary>
						public static void SetValue(string value)
						{
							// Stores the text unchecked, so a later TypeValue read can throw.
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Get Accessor of Format
						/// </summary>
						/// <returns>
						/// Returns Accessor of Format
						/// </returns>
						public static Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Video.Format, VideoFormatQfhdFfr> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Video.Format, VideoFormatQfhdFfr>();
						}

					}

					/// <summary>Definition class for item R3/Compression/MXF(XAVC QFHD Long 150)/Video/YUVDepth</summary>
					public class YUVDepth
					{
						/// <summary>Key string of YUVDepth</summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long 150)/Video/YUVDepth";
						/// <summary>Setting level of YUVDepth</summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// Depth is stored as bare digits. "8" and "10" parse, but "08", "10bit" or
						/// " 10" do not.
						/// </summary>
						private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>(){
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" },
						};

						/// <summary>The value of the current entity item</summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>The entity item</summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>The candiate values of this entity item</summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}

						/// <summary>Parse YUVDepth</summary>
						public static bool TryParse(string value , out Third.Config.YUVDepth key)
						{
							key = default( Third.Config.YUVDepth );

							// Any other text, or null, returns false, and key stays at the
							// YUVDepth default.
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>The typed property of this entity item</summary>
						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								Third.Config.YUVDepth key;
								if (TryParse(Value, out key))
									return key;

								// Reached when the stored text is null or neither "8" nor "10".
								throw new InvalidOperationException( "No typed value for " + Value );
							}
						}

						/// <summary>Set YUVDepth</summary>
						public static void SetValue(Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>Set YUVDepth</summary>
						public static void SetValue(string value)
						{
							// Stores the text unchecked; a depth such as "12" is accepted here but
							// fails on a typed read.
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Get Accessor of YUVDepth
						/// </summary>
						/// <returns>
						/// Returns Accessor of YUVDepth
						/// </returns>
						public static Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Video.YUVDepth, Third.Config.YUVDepth>();
						}

					}

					/// <summary>Definition class for item R3/Compression/MXF(XAVC QFHD Long 150)/Video/ScalingMethod</summary>
					public class ScalingMethod
					{
						/// <summary>Key string of ScalingMethod</summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long 150)/Video/ScalingMethod";
						/// <summary>Setting level of ScalingMethod</summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// Same three texts as the ScalingMethod item in the other group, but this
						/// table is separate. Changing one does not change the other.
						/// </summary>
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>(){
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" },
						};

						/// <summary>The value of the current entity item</summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>The entity item</summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>The candiate values of this entity item</summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}

						/// <summary>Parse ScalingMethod</summary>
						public static bool TryParse(string value , out Third.Config.ScalingMethod key)
						{
							key = default( Third.Config.ScalingMethod );

							// Matching is case-sensitive; null or unlisted text returns false.
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>The typed property of this entity item</summary>
						public static Third.Config.ScalingMethod TypeValue
						{
							get
							{
								Third.Config.ScalingMethod key;
								if (TryParse(Value, out key))
									return key;

								// Reached when the stored text is null or not Bars, Crop or
								// Stretch.
								throw new InvalidOperationException( "No typed value for " + Value );
							}
						}

						/// <summary>Set ScalingMethod</summary>
						public static void SetValue(Third.Config.ScalingMethod value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>Set ScalingMethod</summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Get Accessor of ScalingMethod
						/// </summary>
						/// <returns>
						/// Returns Accessor of ScalingMethod
						/// </returns>
						public static Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Video.ScalingMethod, Third.Config.ScalingMethod>();
						}

					}

					/// <summary>Definition class for item R3/Compression/MXF(XAVC QFHD Long 150)/Video/Quality</summary>
					public class Quality
					{
						/// <summary>Key string of Quality</summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long 150)/Video/Quality";
						/// <summary>Setting level of Quality</summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// Same three texts as the Quality item in the other group, held in a
						/// separate table.
						/// </summary>
						private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>(){
							{ XavcQuality.HiSpeed, "HiSpeed" },
							{ XavcQuality.Normal, "Normal" },
							{ XavcQuality.Fine, "Fine" },
						};

						/// <summary>The value of the current entity item</summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>The entity item</summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>The candiate values of this entity item</summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}

						/// <summary>Parse Quality</summary>
						public static bool TryParse(string value , out XavcQuality key)
						{
							key = default( XavcQuality );

							// Matching is case-sensitive; null or unlisted text returns false.
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>The typed property of this entity item</summary>
						public static XavcQuality TypeValue
						{
							get
							{
								XavcQuality key;
								if (TryParse(Value, out key))
									return key;

								// Reached when the stored text is null or not one of the three
								// quality texts.
								throw new InvalidOperationException( "No typed value for " + Value );
							}
						}

						/// <summary>Set Quality</summary>
						public static void SetValue(XavcQuality value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>Set Quality</summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Get Accessor of Quality
						/// </summary>
						/// <returns>
						/// Returns Accessor of Quality
						/// </returns>
						public static Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Video.Quality, XavcQuality> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Video.Quality, XavcQuality>();
						}

					}

					/// <summary>Definition class for item R3/Compression/MXF(XAVC QFHD Long 150)/Video/ClosedGOP</summary>
					public class ClosedGOP
					{
						/// <summary>Key string of ClosedGOP</summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long 150)/Video/ClosedGOP";
						/// <summary>Setting level of ClosedGOP</summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// Only "On" and "Off" parse, compared case-sensitively.
						/// </summary>
						private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){
							{ ToggleState.On, "On" },
							{ ToggleState.Off, "Off" },
						};

						/// <summary>The value of the current entity item</summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>The entity item</summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>The candiate values of this entity item</summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}

						/// <summary>Parse ClosedGOP</summary>
						public static bool TryParse(string value , out Third.Config.ToggleState key)
						{
							key = default( Third.Config.ToggleState );

							// Any other text, or null, returns false with key at the ToggleState
							// default.
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>The typed property of this entity item</summary>
						public static Third.Config.ToggleState TypeValue
						{
							get
							{
								Third.Config.ToggleState key;
								if (TryParse(Value, out key))
									return key;

								// Reached when the stored text is null or neither "On" nor "Off".
								throw new InvalidOperationException( "No typed value for " + Value );
							}
						}

						/// <summary>Set ClosedGOP</summary>
						public static void SetValue(Third.Config.ToggleState value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>Set ClosedGOP</summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Get Accessor of ClosedGOP
						/// </summary>
						/// <returns>
						/// Returns Accessor of ClosedGOP
						/// </returns>
						public static Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Video.ClosedGOP, Third.Config.ToggleState> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Video.ClosedGOP, Third.Config.ToggleState>();
						}

					}

				}

				/// <summary>Definition class for subject Audio.</summary>
				public class Audio
				{
					/// <summary>Group object for "R3/Compression/MXF(XAVC QFHD Long 150)/Audio"</summary>
					public static Cytaria.Config.Group Group
					{
						get
						{
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}

					/// <summary>Key string of Audio</summary>
					public static string Key = "R3/Compression/MXF(XAVC QFHD Long 150)/Audio";

					/// <summary>Get accessor of Audio</summary>
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}

					/// <summary>Accessor for "R3.Compression.MXF(XAVC QFHD Long 150).Audio"</summary>
					public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Long_150_.Audio>
					{
						public Accessor<MXF_XAVC_QFHD_Long_150_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<MXF_XAVC_QFHD_Long_150_.Audio.Format, DefaultAudioFormat>(); } }
					}

					/// <summary>Definition class for item R3/Compression/MXF(XAVC QFHD Long 150)/Audio/Format</summary>
					public class Format
					{
						/// <summary>Key string of Format</summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long 150)/Audio/Format";
						/// <summary>Setting level of Format</summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// Same two texts as the Audio Format item in the other group, held in a
						/// separate table.
						/// </summary>
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>(){
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};

						/// <summary>The value of the current entity item</summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>The entity item</summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>The candiate values of this entity item</summary>
						public static IEnumerable<string> Candidates
						{
							get
							{
								return Item.Candidates;
							}
						}

						/// <summary>Parse Format</summary>
						public static bool TryParse(string value , out DefaultAudioFormat key)
						{
							key = default( DefaultAudioFormat );

							// Null or unlisted text returns false with key at the
							// DefaultAudioFormat default.
							if (!_table.ContainsValue(value))
								return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>The typed property of this entity item</summary>
						public static DefaultAudioFormat TypeValue
						{
							get
							{
								DefaultAudioFormat key;
								if (TryParse(Value, out key))
									return key;

								// Reached when the stored text is null or neither format string.
								throw new InvalidOperationException( "No typed value for " + Value );
							}
						}

						/// <summary>Set Format</summary>
						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>Set Format</summary>
						public static void SetValue(string value)
						{
							// Stores the text unchecked against the table above.
							Item.Value = value?.ToString();
						}


						/// <summary>
						/// Get Accessor of Format
						/// </summary>
						/// <returns>
						/// Returns Accessor of Format
						/// </returns>
						public static Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<R3.Compression.MXF_XAVC_QFHD_Long_150_.Audio.Format, DefaultAudioFormat>();
						}

					}

				}

			}

		}

	}
}

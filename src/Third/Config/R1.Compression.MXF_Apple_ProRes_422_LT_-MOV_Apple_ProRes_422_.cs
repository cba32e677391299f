/*
 * Maps R1 compression settings for ProRes MXF and MOV profiles onto text entries in a config store
 * addressed by slash-separated key paths. Each setting class pairs its Key with a private table
 * from enum values to display text. TypeValue runs the stored text through TryParse back to the
 * enum and throws when no table entry matches, and SetValue writes either the enum's alias or raw
 * text. Group classes hold the parent path, and their GroupAccessor properties build typed
 * Accessor objects for each child. The Value, Item and Group members shown query the store on
 * every access.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class R1
	{
		public partial class Compression
		{
			public partial class MXF_Apple_ProRes_422_LT_
			{
				public partial class Video
				{
					public partial class Format
					{
						/// <summary>
						/// This path is the only link to the stored setting, so it must match the
						/// store's key exactly, including the spaces and brackets.
						/// </summary>
						public static string Key = "R1/Compression/MXF(Apple ProRes 422 LT)/Video/Format";
						/// <summary>
						/// Every setting in this group uses the same level, 100.
						/// </summary>
						public static int SettingLevel = 100;
						/// <summary>
						/// Each display string must appear only once, because parsing returns the
						/// first key whose text matches. A repeated enum key would throw while the
						/// type initialises, and every member of this class would then fail.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<ProResCaptureFormat, string> _table = new global::System.Collections.Generic.Dictionary<ProResCaptureFormat, string>
						{
							{ ProResCaptureFormat._1920x1080_60p, "1920x1080 60p" },
							{ ProResCaptureFormat._1920x1080_5994p, "1920x1080 59.94p" },
							{ ProResCaptureFormat._1920x1080_50p, "1920x1080 50p" },
							{ ProResCaptureFormat._1920x1080_30p, "1920x1080 30p" },
							{ ProResCaptureFormat._1920x1080_2997p, "1920x1080 29.97p" },
							{ ProResCaptureFormat._1920x1080_5994i, "1920x1080 59.94i" },
							{ ProResCaptureFormat._1920x1080_25p, "1920x1080 25p" },
							{ ProResCaptureFormat._1920x1080_50i, "1920x1080 50i" },
							{ ProResCaptureFormat._1920x1080_2398p, "1920x1080 23.98p" },
							{ ProResCaptureFormat._1440x1080_5994i, "1440x1080 59.94i" },
							{ ProResCaptureFormat._1440x1080_2997p, "1440x1080 29.97p" },
							{ ProResCaptureFormat._1440x1080_50i, "1440x1080 50i" },
							{ ProResCaptureFormat._1440x1080_25p, "1440x1080 25p" },
							{ ProResCaptureFormat._1440x1080_2398p, "1440x1080 23.98p" },
							{ ProResCaptureFormat._1280x720_60p, "1280x720 60p" },
							{ ProResCaptureFormat._1280x720_5994p, "1280x720 59.94p" },
							{ ProResCaptureFormat._1280x720_50p, "1280x720 50p" },
							{ ProResCaptureFormat._720x486_5994i, "720x486 59.94i" },
							{ ProResCaptureFormat._720x576_50i, "720x576 50i" },
						};
						/// <summary>
						/// 文字列から値を取得する
						/// </summary>
						public static bool TryParse(string value, out ProResCaptureFormat key)
						{
							// An out parameter must be assigned before any return, so the false
							// path hands back the enum's default. Callers must test the return
							// value and not read key on failure.
							key = default(ProResCaptureFormat);
							// 文字列から列挙型への変換テーブルに存在しない値なら失望
							if (!_table.ContainsValue(value))
							{
								// This path is taken for null, for empty text, and for any text
								// that differs from every table string even in case or spacing.
								// Dictionary compares string values with default ordinal equality,
								// so "1920x1080 59.94P" fails here.
								return false;
							}

							// 辞書から値が一致する最初の要素を持ってきてキー取り出し
							key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
							// This is reached only after ContainsValue found the text, so the
							// Where/FirstOrDefault pass above always returns a real pair and never
							// the default one. A successful parse scans the table twice. Example:
							// "1280x720 50p" yields ProResCaptureFormat._1280x720_50p.
							return true;
						}

						/// <summary>
						/// This is the typed view of the stored format text. Unlike TryParse it has
						/// no failure result and throws instead, so callers that may meet foreign
						/// text should call TryParse(Value, out ...) themselves.
						/// </summary>
						public static global::Third.Config.ProResCaptureFormat TypeValue
						{
							get
							{
								// Left unassigned here; TryParse sets it on both of its return
								// paths.
								ProResCaptureFormat ret;
								// Value is fetched once here and again for the message. The
								// message therefore shows whatever is stored at the moment of the
								// throw.
								if (!TryParse(Value, out ret))
								{
									// This is raised when the stored text is not one of this
									// table's strings, for example text written through
									// SetValue(string).
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}

								// Here ret is the table key whose text equals the stored value.
								return ret;
							}
						}

						/// <summary>
						/// The enum is stored as its alias text, not as its name or number. A round
						/// trip returns the same member only if each member's alias equals its own
						/// entry in _table; for example, _1920x1080_2398p must alias to "1920x1080
						/// 23.98p".
						/// </summary>
						public static void SetValue(global::Third.Config.ProResCaptureFormat value)
						{
							// TypeValue can read this back only if the alias text equals one of
							// the strings in _table.
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// This overload takes text directly and bypasses the enum and its alias
						/// mapping.
						/// </summary>
						public static void SetValue(string value)
						{
							// The text is stored as given, without checking it against _table.
							// Null is passed through as null.
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// Each call returns a new accessor typed by this class and its enum.
						/// </summary>
						public static global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_LT_.Video.Format, global::Third.Config.ProResCaptureFormat> GetAccessor() =>
							new global::Third.Config.Accessor<Format, ProResCaptureFormat>();
					}

					/// <summary>
					/// This is the LT video depth setting, with exactly two accepted texts, "8" and
					/// "10".
					/// </summary>
					public class YUVDepth
					{
						/// <summary>
						/// Value, Item, Candidates and the accessor all resolve through this path,
						/// so editing it moves every read and write of this setting to a different
						/// store entry.
						/// </summary>
						public static string Key = "R1/Compression/MXF(Apple ProRes 422 LT)/Video/YUVDepth";
						public static int SettingLevel = 100;
						/// <summary>
						/// The type is fully qualified because inside this class the bare name
						/// YUVDepth means the class itself, not the Third.Config enum of the same
						/// name.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<global::Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.YUVDepth, string>
						{
							{ global::Third.Config.YUVDepth._8, "8" },
							{ global::Third.Config.YUVDepth._10, "10" },
						};
						/// <summary>
						/// 文字列から値を取得する
						/// </summary>
						public static bool TryParse(string value, out global::Third.Config.YUVDepth key)
						{
							// On a false return the caller receives the enum's zero value, which
							// tells nothing about the stored text.
							key = default(global::Third.Config.YUVDepth);
							// 文字列から列挙型への変換テーブルに存在しない値なら失望
							if (!_table.ContainsValue(value))
							{
								// Null, "", "08" and "10 " all end here, because only exact
								// equality with one of the two table strings passes.
								return false;
							}

							// 辞書から値が一致する最初の要素を持ってきてキー取り出し
							key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
							// Example: for "10", ContainsValue succeeds, the Where pass picks the
							// pair {_10, "10"}, and key becomes YUVDepth._10.
							return true;
						}

						/// <summary>
						/// This is the raw stored text, returned unchanged, and it may be text that
						/// TryParse rejects.
						/// </summary>
						public static string Value
						{
							get
							{
								// The value is read from the store on every access and is not
								// cached, so two reads can differ.
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>
						/// The property is hidden from debugger variable views, so inspecting the
						/// class does not evaluate this getter and touch the store.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static global::Cytaria.Config.Item Item
						{
							get
							{
								// The item is looked up by Key on every access.
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// These choices come from the stored item, not from _table, so the two
						/// lists can disagree.
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

						/// <summary>
						/// There is no fallback depth, so an unset or foreign stored value comes
						/// out as an exception rather than as a guess.
						/// </summary>
						public static global::Third.Config.YUVDepth TypeValue
						{
							get
							{
								global::Third.Config.YUVDepth ret;
								// Value is read once for the parse and once more only if the
								// message is built.
								if (!TryParse(Value, out ret))
								{
									// This is thrown when the stored text is anything other than
									// "8" or "10", including null.
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}

								return ret;
							}
						}

						/// <summary>
						/// For a read back through TypeValue to give the same member, the alias
						/// must be "8" for _8 and "10" for _10.
						/// </summary>
						public static void SetValue(global::Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							// Writes go straight to the item without validation. A later TypeValue
							// read then throws if the text is not in _table.
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// In the type arguments, the first YUVDepth is this setting class and the
						/// second, qualified one is the enum. The accessor is typed by both.
						/// </summary>
						public static global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_LT_.Video.YUVDepth, global::Third.Config.YUVDepth> GetAccessor() =>
							new global::Third.Config.Accessor<YUVDepth, global::Third.Config.YUVDepth>();
					}

				}

				/// <summary>
				/// This group holds the LT audio settings; its GroupAccessor exposes only the
				/// Format setting.
				/// </summary>
				public class Audio
				{
					/// <summary>
					/// This is the parent of Audio.Format's key. Group resolves this path, while
					/// the child resolves its own longer literal separately, so renaming the group
					/// means editing both strings.
					/// </summary>
					public static string Key = "R1/Compression/MXF(Apple ProRes 422 LT)/Audio";
					/// <summary>
					/// The group is resolved by Key on each access.
					/// </summary>
					public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
					/// <summary>
					/// The base type's generic argument is this enclosing Audio group class.
					/// </summary>
					public class GroupAccessor :
						global::Third.Config.GroupAccessor<Audio>
					{
						/// <summary>
						/// A new accessor is built on every property read, so callers must not rely
						/// on its identity.
						/// </summary>
						public global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat> Format => new global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat>();
					}

					/// <summary>
					/// Each call creates a new GroupAccessor.
					/// </summary>
					public static global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_LT_.Audio.GroupAccessor GetAccessor() => new global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_LT_.Audio.GroupAccessor();
					/// <summary>
					/// This is the LT audio layout setting, with two accepted texts, "24bit8ch" and
					/// "24bit16ch".
					/// </summary>
					public class Format
					{
						/// <summary>
						/// The value is the parent Audio key plus "/Format", written out in full
						/// rather than built from it.
						/// </summary>
						public static string Key = "R1/Compression/MXF(Apple ProRes 422 LT)/Audio/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// TryParse looks this table up in reverse, by text. Adding a layout needs
						/// a new DefaultAudioFormat member and a string that differs from both
						/// existing ones.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<global::Third.Config.DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.DefaultAudioFormat, string>
						{
							{ global::Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ global::Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};
						/// <summary>
						/// 文字列から値を取得する
						/// </summary>
						public static bool TryParse(string value, out global::Third.Config.DefaultAudioFormat key)
						{
							// A false return always leaves key at the enum's zero value.
							key = default(global::Third.Config.DefaultAudioFormat);
							// 文字列から列挙型への変換テーブルに存在しない値なら失望
							if (!_table.ContainsValue(value))
							{
								// Null also ends here, because no table value is null.
								return false;
							}

							// 辞書から値が一致する最初の要素を持ってきてキー取り出し
							key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
							// Example: "24bit16ch" yields DefaultAudioFormat._24bit16ch, while
							// "24bit16CH" has already returned false above.
							return true;
						}

						/// <summary>
						/// This is the text TypeValue parses, fetched from the store again on every
						/// read.
						/// </summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static global::Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// These come from the stored item and may list texts that TryParse
						/// rejects.
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

						/// <summary>
						/// This is the typed audio layout, which throws rather than returning a
						/// default when the stored text is not in the table.
						/// </summary>
						public static global::Third.Config.DefaultAudioFormat TypeValue
						{
							get
							{
								global::Third.Config.DefaultAudioFormat ret;
								// When Value is null the message reads "No typed value for " with
								// nothing after it, because string concatenation treats null as
								// empty.
								if (!TryParse(Value, out ret))
								{
									// This is thrown when the stored audio text is not one of the
									// two table strings.
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}

								return ret;
							}
						}

						/// <summary>
						/// This is the enum overload; TypeValue can read back only an alias that
						/// equals this table's string for the same member.
						/// </summary>
						public static void SetValue(global::Third.Config.DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							// The text is not checked against the two allowed strings.
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// The accessor is typed by this audio Format class and DefaultAudioFormat.
						/// </summary>
						public static global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_LT_.Audio.Format, global::Third.Config.DefaultAudioFormat> GetAccessor() =>
							new global::Third.Config.Accessor<Format, global::Third.Config.DefaultAudioFormat>();
					}

				}

			}

			/// <summary>
			/// This is the MXF Proxy profile, with a Video group (Format and YUVDepth) and an Audio
			/// group (Format), each setting its own store entry.
			/// </summary>
			public class MXF_Apple_ProRes_422_Proxy_
			{
				/// <summary>
				/// The Proxy profile keeps its own key tree, so its settings are independent of the
				/// LT ones even where the tables are identical.
				/// </summary>
				public static string Key = "R1/Compression/MXF(Apple ProRes 422 Proxy)";
				/// <summary>
				/// Each read asks the store for the group by Key; no group object is kept between
				/// calls.
				/// </summary>
				public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// This is the typed top-level entry for the Proxy profile, and its two properties
				/// lead down to the Video and Audio accessors.
				/// </summary>
				public class GroupAccessor :
					global::Third.Config.GroupAccessor<MXF_Apple_ProRes_422_Proxy_>
				{
					/// <summary>
					/// Each read builds a fresh nested accessor.
					/// </summary>
					public global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Video.GroupAccessor Video => new global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Video.GroupAccessor();
					/// <summary>
					/// Like Video, this builds a new Audio accessor on each read.
					/// </summary>
					public global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.GroupAccessor Audio => new global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.GroupAccessor();
				}

				/// <summary>
				/// This is the navigation entry point; for example, GetAccessor().Video.Format
				/// reaches the accessor for the Proxy video Format setting.
				/// </summary>
				public static global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.GroupAccessor GetAccessor() => new global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.GroupAccessor();
				/// <summary>
				/// This group holds the Proxy video settings: format and depth.
				/// </summary>
				public class Video
				{
					/// <summary>
					/// The value is the Proxy Key with "/Video" appended, kept as its own literal.
					/// </summary>
					public static string Key = "R1/Compression/MXF(Apple ProRes 422 Proxy)/Video";
					public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
					/// <summary>
					/// Format and YUVDepth below refer to this profile's nested classes, not the LT
					/// classes of the same names.
					/// </summary>
					public class GroupAccessor :
						global::Third.Config.GroupAccessor<Video>
					{
						public global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Video.Format, ProResCaptureFormat> Format => new global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Video.Format, ProResCaptureFormat>();
						/// <summary>
						/// The first type argument is the Proxy YUVDepth setting class and the
						/// second is the enum.
						/// </summary>
						public global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Video.YUVDepth, global::Third.Config.YUVDepth> YUVDepth => new global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Video.YUVDepth, global::Third.Config.YUVDepth>();
					}

					/// <summary>
					/// Each call returns a new Proxy Video accessor.
					/// </summary>
					public static global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Video.GroupAccessor GetAccessor() => new global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Video.GroupAccessor();
					/// <summary>
					/// This is the Proxy video format, with the same members and behaviour as the
					/// LT format setting but reading and writing under the Proxy key.
					/// </summary>
					public class Format
					{
						/// <summary>
						/// This differs from the LT format key only in the profile segment.
						/// </summary>
						public static string Key = "R1/Compression/MXF(Apple ProRes 422 Proxy)/Video/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// This is the same list as the LT format table. Both must be kept in step
						/// by hand if formats change.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<global::Third.Config.ProResCaptureFormat, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.ProResCaptureFormat, string>
						{
							{ global::Third.Config.ProResCaptureFormat._1920x1080_60p, "1920x1080 60p" },
							{ global::Third.Config.ProResCaptureFormat._1920x1080_5994p, "1920x1080 59.94p" },
							{ global::Third.Config.ProResCaptureFormat._1920x1080_50p, "1920x1080 50p" },
							{ global::Third.Config.ProResCaptureFormat._1920x1080_30p, "1920x1080 30p" },
							{ global::Third.Config.ProResCaptureFormat._1920x1080_2997p, "1920x1080 29.97p" },
							{ global::Third.Config.ProResCaptureFormat._1920x1080_5994i, "1920x1080 59.94i" },
							{ global::Third.Config.ProResCaptureFormat._1920x1080_25p, "1920x1080 25p" },
							{ global::Third.Config.ProResCaptureFormat._1920x1080_50i, "1920x1080 50i" },
							{ global::Third.Config.ProResCaptureFormat._1920x1080_2398p, "1920x1080 23.98p" },
							{ global::Third.Config.ProResCaptureFormat._1440x1080_5994i, "1440x1080 59.94i" },
							{ global::Third.Config.ProResCaptureFormat._1440x1080_2997p, "1440x1080 29.97p" },
							{ global::Third.Config.ProResCaptureFormat._1440x1080_50i, "1440x1080 50i" },
							{ global::Third.Config.ProResCaptureFormat._1440x1080_25p, "1440x1080 25p" },
							{ global::Third.Config.ProResCaptureFormat._1440x1080_2398p, "1440x1080 23.98p" },
							{ global::Third.Config.ProResCaptureFormat._1280x720_60p, "1280x720 60p" },
							{ global::Third.Config.ProResCaptureFormat._1280x720_5994p, "1280x720 59.94p" },
							{ global::Third.Config.ProResCaptureFormat._1280x720_50p, "1280x720 50p" },
							{ global::Third.Config.ProResCaptureFormat._720x486_5994i, "720x486 59.94i" },
							{ global::Third.Config.ProResCaptureFormat._720x576_50i, "720x576 50i" },
						};
						/// <summary>
						/// 文字列から値を取得する
						/// </summary>
						public static bool TryParse(string value, out global::Third.Config.ProResCaptureFormat key)
						{
							key = default(global::Third.Config.ProResCaptureFormat);
							// 文字列から列挙型への変換テーブルに存在しない値なら失望
							if (!_table.ContainsValue(value))
							{
								// Any text outside the nineteen table strings returns false here,
								// null included.
								return false;
							}

							// 辞書から値が一致する最初の要素を持ってきてキー取り出し
							key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
							// Example: "720x576 50i" yields ProResCaptureFormat._720x576_50i.
							return true;
						}

						/// <summary>
						/// This returns the text stored under this class's Key as the store gives
						/// it, which is also the input TypeValue parses.
						/// </summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>
						/// The property is hidden from debugger views, so the store lookup does not
						/// run during inspection.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static global::Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// These are the item's own choices; the strings TryParse accepts are fixed
						/// by _table.
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

						/// <summary>
						/// This is the typed format, which throws when the stored text is not a
						/// table string.
						/// </summary>
						public static global::Third.Config.ProResCaptureFormat TypeValue
						{
							get
							{
								global::Third.Config.ProResCaptureFormat ret;
								if (!TryParse(Value, out ret))
								{
									// This is thrown for any stored text outside this table.
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}

								return ret;
							}
						}

						/// <summary>
						/// The alias text decides whether TypeValue can later read the value back.
						/// </summary>
						public static void SetValue(global::Third.Config.ProResCaptureFormat value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							// This writes raw text with no validation.
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// The accessor is typed by the Proxy Format class and ProResCaptureFormat.
						/// </summary>
						public static global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Video.Format, global::Third.Config.ProResCaptureFormat> GetAccessor() =>
							new global::Third.Config.Accessor<Format, global::Third.Config.ProResCaptureFormat>();
					}

					/// <summary>
					/// This is the Proxy depth setting, with the same two-entry table as the LT
					/// depth class but stored under the Proxy key.
					/// </summary>
					public class YUVDepth
					{
						public static string Key = "R1/Compression/MXF(Apple ProRes 422 Proxy)/Video/YUVDepth";
						public static int SettingLevel = 100;
						/// <summary>
						/// The type is qualified because the class name YUVDepth hides the enum of
						/// the same name.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<global::Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.YUVDepth, string>
						{
							{ global::Third.Config.YUVDepth._8, "8" },
							{ global::Third.Config.YUVDepth._10, "10" },
						};
						/// <summary>
						/// 文字列から値を取得する
						/// </summary>
						public static bool TryParse(string value, out global::Third.Config.YUVDepth key)
						{
							key = default(global::Third.Config.YUVDepth);
							// 文字列から列挙型への変換テーブルに存在しない値なら失望
							if (!_table.ContainsValue(value))
							{
								return false;
							}

							// 辞書から値が一致する最初の要素を持ってきてキー取り出し
							key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
							// Example: "8" yields YUVDepth._8.
							return true;
						}

						/// <summary>
						/// This is the raw depth text from the store, which may be neither "8" nor
						/// "10".
						/// </summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static global::Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// The item supplies these choices; TryParse checks only against _table.
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

						public static global::Third.Config.YUVDepth TypeValue
						{
							get
							{
								global::Third.Config.YUVDepth ret;
								if (!TryParse(Value, out ret))
								{
									// This is thrown unless the stored text is "8" or "10".
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}

								return ret;
							}
						}

						/// <summary>
						/// The enum is written as its alias; a later TypeValue read succeeds only
						/// if that alias is "8" or "10".
						/// </summary>
						public static void SetValue(global::Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							// The text is not validated against _table.
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// The accessor pairs the Proxy YUVDepth class with the enum.
						/// </summary>
						public static global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Video.YUVDepth, global::Third.Config.YUVDepth> GetAccessor() =>
							new global::Third.Config.Accessor<YUVDepth, global::Third.Config.YUVDepth>();
					}

				}

				/// <summary>
				/// This group holds the Proxy audio settings; its GroupAccessor exposes Format
				/// only.
				/// </summary>
				public class Audio
				{
					/// <summary>
					/// The value is the Proxy Key plus "/Audio".
					/// </summary>
					public static string Key = "R1/Compression/MXF(Apple ProRes 422 Proxy)/Audio";
					public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
					public class GroupAccessor :
						global::Third.Config.GroupAccessor<Audio>
					{
						/// <summary>
						/// The accessor pairs the Proxy Audio.Format class with DefaultAudioFormat.
						/// </summary>
						public global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat> Format => new global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat>();
					}

					/// <summary>
					/// Each call returns a new Proxy Audio accessor.
					/// </summary>
					public static global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.GroupAccessor GetAccessor() => new global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.GroupAccessor();
					/// <summary>
					/// This is the Proxy audio layout, with the same two strings as the LT audio
					/// table but under its own key.
					/// </summary>
					public class Format
					{
						public static string Key = "R1/Compression/MXF(Apple ProRes 422 Proxy)/Audio/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Both texts must stay distinct, or TryParse could not tell the two
						/// layouts apart.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<global::Third.Config.DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.DefaultAudioFormat, string>
						{
							{ global::Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ global::Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};
						/// <summary>
						/// 文字列から値を取得する
						/// </summary>
						public static bool TryParse(string value, out global::Third.Config.DefaultAudioFormat key)
						{
							key = default(global::Third.Config.DefaultAudioFormat);
							// 文字列から列挙型への変換テーブルに存在しない値なら失望
							if (!_table.ContainsValue(value))
							{
								// Text that is not exactly "24bit8ch" or "24bit16ch" returns false
								// here.
								return false;
							}

							// 辞書から値が一致する最初の要素を持ってきてキー取り出し
							key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
							// Example: "24bit8ch" yields DefaultAudioFormat._24bit8ch.
							return true;
						}

						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static global::Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// These may include texts that TryParse rejects, because they come from
						/// the item.
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

						public static global::Third.Config.DefaultAudioFormat TypeValue
						{
							get
							{
								global::Third.Config.DefaultAudioFormat ret;
								if (!TryParse(Value, out ret))
								{
									// This is thrown when the stored text is neither audio layout.
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}

								return ret;
							}
						}

						/// <summary>
						/// A TypeValue read gives back the same member only if the alias equals its
						/// table string here.
						/// </summary>
						public static void SetValue(global::Third.Config.DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							// This writes raw text with no validation.
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// The accessor is typed by the Proxy audio Format class and
						/// DefaultAudioFormat.
						/// </summary>
						public static global::Third.Config.Accessor<global::Third.Config.R1.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.Format, global::Third.Config.DefaultAudioFormat> GetAccessor() =>
							new global::Third.Config.Accessor<Format, global::Third.Config.DefaultAudioFormat>();
					}

				}

			}

			/// <summary>
			/// This is the MOV HQ profile; its video group declares only a depth setting, and its
			/// audio group declares a format setting.
			/// </summary>
			public class MOV_Apple_ProRes_422_HQ_
			{
				/// <summary>
				/// The HQ profile uses the MOV key prefix, separate from the MXF entries.
				/// </summary>
				public static string Key = "R1/Compression/MOV(Apple ProRes 422 HQ)";
				/// <summary>
				/// Each read asks the store for this group by Key.
				/// </summary>
				public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				public class GroupAccessor :
					global::Third.Config.GroupAccessor<MOV_Apple_ProRes_422_HQ_>
				{
					/// <summary>
					/// This builds a new HQ Video accessor on each read.
					/// </summary>
					public global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Video.GroupAccessor Video => new global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Video.GroupAccessor();
					/// <summary>
					/// This builds a new HQ Audio accessor on each read.
					/// </summary>
					public global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Audio.GroupAccessor Audio => new global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Audio.GroupAccessor();
				}

				/// <summary>
				/// Each call returns a new top-level HQ accessor.
				/// </summary>
				public static global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.GroupAccessor GetAccessor() => new global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.GroupAccessor();
				/// <summary>
				/// This group holds the HQ video settings, of which only YUVDepth is declared.
				/// </summary>
				public class Video
				{
					/// <summary>
					/// The value is the HQ Key plus "/Video", written out in full.
					/// </summary>
					public static string Key = "R1/Compression/MOV(Apple ProRes 422 HQ)/Video";
					public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
					public class GroupAccessor :
						global::Third.Config.GroupAccessor<Video>
					{
						/// <summary>
						/// The HQ video group exposes only colour depth through this accessor.
						/// </summary>
						public global::Third.Config.Accessor<global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Video.YUVDepth, global::Third.Config.YUVDepth> YUVDepth => new global::Third.Config.Accessor<global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Video.YUVDepth, global::Third.Config.YUVDepth>();
					}

					/// <summary>
					/// Each call returns a new HQ Video accessor.
					/// </summary>
					public static global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Video.GroupAccessor GetAccessor() => new global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Video.GroupAccessor();
					/// <summary>
					/// This is the HQ depth setting, with the same two texts as the MXF depth
					/// classes.
					/// </summary>
					public class YUVDepth
					{
						public static string Key = "R1/Compression/MOV(Apple ProRes 422 HQ)/Video/YUVDepth";
						public static int SettingLevel = 100;
						/// <summary>
						/// The type is fully qualified because the bare name YUVDepth here means
						/// this class, not the enum.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<global::Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.YUVDepth, string>
						{
							{ global::Third.Config.YUVDepth._8, "8" },
							{ global::Third.Config.YUVDepth._10, "10" },
						};
						/// <summary>
						/// 文字列から値を取得する
						/// </summary>
						public static bool TryParse(string value, out global::Third.Config.YUVDepth key)
						{
							key = default(global::Third.Config.YUVDepth);
							// 文字列から列挙型への変換テーブルに存在しない値なら失望
							if (!_table.ContainsValue(value))
							{
								// Null and any text other than exactly "8" or "10" return false
								// here.
								return false;
							}

							// 辞書から値が一致する最初の要素を持ってきてキー取り出し
							key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
							// Example: "10" yields YUVDepth._10.
							return true;
						}

						public static string Value
						{
							get
							{
								// The store is queried on every read, so a value changed elsewhere
								// is seen at once.
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static global::Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// These choices come from the HQ item, not from _table.
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

						public static global::Third.Config.YUVDepth TypeValue
						{
							get
							{
								global::Third.Config.YUVDepth ret;
								if (!TryParse(Value, out ret))
								{
									// This is thrown unless the stored depth text is "8" or "10".
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}

								return ret;
							}
						}

						/// <summary>
						/// The alias must be "8" or "10" for TypeValue to read the value back.
						/// </summary>
						public static void SetValue(global::Third.Config.YUVDepth value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							// The text is stored unchecked.
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// The accessor pairs the HQ YUVDepth class with the enum.
						/// </summary>
						public static global::Third.Config.Accessor<global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Video.YUVDepth, global::Third.Config.YUVDepth> GetAccessor() =>
							new global::Third.Config.Accessor<YUVDepth, global::Third.Config.YUVDepth>();
					}

				}

				/// <summary>
				/// This group holds the HQ audio settings; its accessor exposes Format only.
				/// </summary>
				public class Audio
				{
					/// <summary>
					/// The value is the HQ Key plus "/Audio".
					/// </summary>
					public static string Key = "R1/Compression/MOV(Apple ProRes 422 HQ)/Audio";
					public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
					public class GroupAccessor :
						global::Third.Config.GroupAccessor<Audio>
					{
						public global::Third.Config.Accessor<global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat> Format => new global::Third.Config.Accessor<global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Audio.Format, DefaultAudioFormat>();
					}

					/// <summary>
					/// Each call returns a new HQ Audio accessor.
					/// </summary>
					public static global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Audio.GroupAccessor GetAccessor() => new global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Audio.GroupAccessor();
					/// <summary>
					/// This is the HQ audio layout, with the same two accepted strings as the MXF
					/// audio classes.
					/// </summary>
					public class Format
					{
						public static string Key = "R1/Compression/MOV(Apple ProRes 422 HQ)/Audio/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Each string must be unique, since TryParse maps text back to the first
						/// matching key.
						/// </summary>
						private static global::System.Collections.Generic.Dictionary<global::Third.Config.DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.DefaultAudioFormat, string>
						{
							{ global::Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ global::Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};
						/// <summary>
						/// 文字列から値を取得する
						/// </summary>
						public static bool TryParse(string value, out global::Third.Config.DefaultAudioFormat key)
						{
							key = default(global::Third.Config.DefaultAudioFormat);
							// 文字列から列挙型への変換テーブルに存在しない値なら失望
							if (!_table.ContainsValue(value))
							{
								return false;
							}

							// 辞書から値が一致する最初の要素を持ってきてキー取り出し
							key = _table.Where(s => s.Value == value).FirstOrDefault().Key;
							// Example: "24bit16ch" yields DefaultAudioFormat._24bit16ch.
							return true;
						}

						public static string Value
						{
							get
							{
								// This is the raw layout text, read from the store each time.
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static global::Cytaria.Config.Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// These are the item's choices, which are not checked against _table.
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

						public static global::Third.Config.DefaultAudioFormat TypeValue
						{
							get
							{
								global::Third.Config.DefaultAudioFormat ret;
								if (!TryParse(Value, out ret))
								{
									// This is thrown when the stored text is neither audio layout.
									throw new global::System.InvalidOperationException("No typed value for " + Value);
								}

								return ret;
							}
						}

						/// <summary>
						/// The round trip works only if the alias equals this table's string for
						/// the same member.
						/// </summary>
						public static void SetValue(global::Third.Config.DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}

						public static void SetValue(string value)
						{
							// The text is stored unchecked.
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// The accessor is typed by the HQ audio Format class and
						/// DefaultAudioFormat.
						/// </summary>
						public static global::Third.Config.Accessor<global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_HQ_.Audio.Format, global::Third.Config.DefaultAudioFormat> GetAccessor() =>
							new global::Third.Config.Accessor<Format, global::Third.Config.DefaultAudioFormat>();
					}

				}

			}

			public partial class MOV_Apple_ProRes_422_
			{
				/// <summary>
				/// This key is the prefix for the plain 422 MOV profile's settings.
				/// </summary>
				public static string Key = "R1/Compression/MOV(Apple ProRes 422)";
				/// <summary>
				/// The group is resolved by Key on every access, as with the other profiles.
				/// </summary>
				public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

				/// <summary>
				/// Each call returns a new accessor for the plain 422 MOV profile.
				/// </summary>
				public static global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_.GroupAccessor GetAccessor() => new global::Third.Config.R1.Compression.MOV_Apple_ProRes_422_.GroupAccessor();
			}

		}

	}

}

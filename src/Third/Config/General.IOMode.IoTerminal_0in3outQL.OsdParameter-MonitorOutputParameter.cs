/*
 * Typed wrappers over string entries in the Cytaria.Config store, for the P3 on-screen display
 * settings and the MonitorOutputParameter group. The setting classes look up their entry by their
 * Key path through Cytaria.Config.Config.Util. Each class turns the stored text into an enum
 * through its private table, and writes either an enum alias or raw text back to the entry.
 * TryParse, TypeValue and SetValue share only that table and Key, and nothing read from the store
 * is cached between calls. The group classes at the end expose a Group lookup and accessor objects
 * that lead from MonitorOutputParameter down to its M1 through M8 subgroups.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config {
	public partial class General {
		public partial class IOMode {
			public partial class IoTerminal_0in3outQL {
				public partial class OsdParameter {
					public partial class P3 {
						public partial class Content {
							public partial class CurrentTimeCode {
								#region CurrentTimeCode
								//
								// 設定値
								//
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Third.Config.Bool.True, "True" },
									{ Third.Config.Bool.False, "False" }
								};

								/// <summary>
								/// Maps stored text back to its Bool by searching _table's values.
								/// The match is exact and case-sensitive, so "False" yields
								/// Bool.False with true, while "false", "" or null yield false.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									// key is preset so the out parameter is assigned on every
									// path. After a false return it still holds Bool.True, so
									// callers must test the return value rather than the key.
									key = Bool.True;

									// ContainsValue scans the entries with the default string
									// comparer. No table text is null, so a null value returns
									// false here and never reaches the lambda below.
									if (!_table.ContainsValue(value))
									{
										return false;
									}

									// A second linear scan picks the matching pair. The check
									// above guarantees a hit, so FirstOrDefault never falls back
									// to a default pair; with two entries both scans stay cheap.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								/// <summary>
								/// Strict typed read that parses the current Value through
								/// TryParse. It throws rather than returning the preset fallback,
								/// so a stored "true" or an empty entry surfaces as an
								/// InvalidOperationException carrying the raw text.
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var result))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return result;
									}
								}

								//
								// ユーザー公開にしておく
								//
								public static void SetValue(Bool value)
								{
									// Writes the enum through its ToAlias extension, not through
									// _table. Reading it back with TypeValue succeeds only while
									// ToAlias produces one of the texts the table holds.
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									// Stores the text as given, without checking it against _table
									// or Candidates. value?.ToString() leaves null as null, and
									// text outside the table is accepted here but makes TypeValue
									// throw later.
									Item.Value = value?.ToString();
								}

								//
								// Item Accessor
								//
								public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.CurrentTimeCode, Bool> GetAccessor()
								{
									// Built with no arguments, so the accessor learns which
									// setting and value type it serves only from its two type
									// arguments. A new instance is returned on every call.
									return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.CurrentTimeCode, Bool>();
								}

								//
								// Key
								//
								public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/Content/CurrentTimeCode";

								//
								// SettingLevel
								//
								public static int SettingLevel = 100;
								#endregion
							}

							/// <summary>
							/// Two-state setting stored as the text True or False under its own
							/// Key. Value, Item and Candidates each go back to the store through
							/// that Key on every access. Candidates comes from the store item, not
							/// from _table, and Item is hidden from debugger variable windows by
							/// its attribute.
							/// </summary>
							public class RemainTimeCode {
								#region RemainTimeCode
								//
								// Value
								//
								public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

								//
								// Item
								//
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

								//
								// 候補
								//
								public static IEnumerable<string> Candidates => Item.Candidates;

								//
								// 設定値
								//
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Third.Config.Bool.True, "True" },
									{ Third.Config.Bool.False, "False" }
								};

								/// <summary>
								/// Same reverse lookup as the other Bool entries: exact text only,
								/// so " True" with a leading space fails and leaves the key at
								/// Bool.True.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{
										return false;
									}

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								/// <summary>
								/// Value is fetched twice on a failing read, once for parsing and
								/// once for the message. Both fetches are fresh store lookups keyed
								/// by Key.
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var result))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return result;
									}
								}

								//
								// ユーザー公開にしておく
								//
								public static void SetValue(Bool value)
								{
									// The alias written here must be parseable by TryParse for
									// TypeValue to keep working after the write.
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									// Accepts any text, including null, and does no validation; a
									// bad value is only detected when TypeValue is next read.
									Item.Value = value?.ToString();
								}

								//
								// Item Accessor
								//
								public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.RemainTimeCode, Bool> GetAccessor()
								{
									// Fresh accessor per call, typed by RemainTimeCode and Bool.
									return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.RemainTimeCode, Bool>();
								}

								//
								// Key
								//
								public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/Content/RemainTimeCode";

								//
								// SettingLevel
								//
								public static int SettingLevel = 100;
								#endregion
							}

							/// <summary>
							/// Another True/False entry with the same members as its siblings; only
							/// the Key path and the class passed to Accessor differ.
							/// </summary>
							public class AudioLevelMeter {
								#region AudioLevelMeter
								//
								// Value
								//
								public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

								//
								// Item
								//
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

								//
								// 候補
								//
								public static IEnumerable<string> Candidates => Item.Candidates;

								//
								// 設定値
								//
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Third.Config.Bool.True, "True" },
									{ Third.Config.Bool.False, "False" }
								};

								/// <summary>
								/// Returns true only for "True" or "False" exactly. On false the
								/// out value is the preset Bool.True, which must not be mistaken
								/// for a stored setting.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{
										return false;
									}

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								/// <summary>
								/// Throws InvalidOperationException when the stored text is outside
								/// the table, including when the entry holds null.
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var result))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return result;
									}
								}

								//
								// ユーザー公開にしておく
								//
								public static void SetValue(Bool value)
								{
									// Enum writes go through ToAlias, so this class's table and
									// that extension must agree on spelling.
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									// Raw text path; whatever is passed becomes the stored value
									// unchanged.
									Item.Value = value?.ToString();
								}

								//
								// Item Accessor
								//
								public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.AudioLevelMeter, Bool> GetAccessor()
								{
									// Accessor typed by AudioLevelMeter and Bool.
									return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.AudioLevelMeter, Bool>();
								}

								//
								// Key
								//
								public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/Content/AudioLevelMeter";

								//
								// SettingLevel
								//
								public static int SettingLevel = 100;
								#endregion
							}

							/// <summary>
							/// True/False entry read and written through the UnderScan Key path.
							/// </summary>
							public class UnderScan {
								#region UnderScan
								//
								// Value
								//
								public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

								//
								// Item
								//
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

								//
								// 候補
								//
								public static IEnumerable<string> Candidates => Item.Candidates;

								//
								// 設定値
								//
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Third.Config.Bool.True, "True" },
									{ Third.Config.Bool.False, "False" }
								};

								/// <summary>
								/// Two scans over a two-entry table: ContainsValue to test, then
								/// FirstOrDefault to fetch the key. For "True" both stop at the
								/// first entry and return Bool.True with true.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{
										return false;
									}

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								/// <summary>
								/// Parses on every get with no caching, so a change in the store
								/// shows up on the next read.
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var result))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return result;
									}
								}

								//
								// ユーザー公開にしておく
								//
								public static void SetValue(Bool value)
								{
									// Stores the enum's alias text on the item fetched by Key.
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									// Unvalidated string write; null is stored as null.
									Item.Value = value?.ToString();
								}

								//
								// Item Accessor
								//
								public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.UnderScan, Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.UnderScan, Bool>();
								}

								//
								// Key
								//
								public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/Content/UnderScan";

								//
								// SettingLevel
								//
								public static int SettingLevel = 100;
								#endregion
							}

							/// <summary>
							/// True/False entry under the Background Key path, shaped like the
							/// other Content classes.
							/// </summary>
							public class Background {
								#region Background
								//
								// Value
								//
								public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

								//
								// Item
								//
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

								//
								// 候補
								//
								public static IEnumerable<string> Candidates => Item.Candidates;

								//
								// 設定値
								//
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Third.Config.Bool.True, "True" },
									{ Third.Config.Bool.False, "False" }
								};

								/// <summary>
								/// Case matters: "TRUE" is not in the table, so this returns false
								/// and the key stays Bool.True.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{
										return false;
									}

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								/// <summary>
								/// Throws instead of defaulting, so callers that need a fallback
								/// should call TryParse on Value themselves.
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var result))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return result;
									}
								}

								//
								// ユーザー公開にしておく
								//
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									Item.Value = value?.ToString();
								}

								//
								// Item Accessor
								//
								public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.Background, Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.Background, Bool>();
								}

								//
								// Key
								//
								public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/Content/Background";

								//
								// SettingLevel
								//
								public static int SettingLevel = 100;
								#endregion
							}

							/// <summary>
							/// True/False entry under the ContentName Key path; the value type is
							/// Bool, not the name text.
							/// </summary>
							public class ContentName {
								#region ContentName
								//
								// Value
								//
								public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

								//
								// Item
								//
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

								//
								// 候補
								//
								public static IEnumerable<string> Candidates => Item.Candidates;

								//
								// 設定値
								//
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Third.Config.Bool.True, "True" },
									{ Third.Config.Bool.False, "False" }
								};

								/// <summary>
								/// Reverse lookup over the two-entry table; a miss leaves Bool.True
								/// in the out parameter.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{
										return false;
									}

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								/// <summary>
								/// The exception message joins the literal prefix with Value, so a
								/// null entry yields a message ending right after "for ".
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var result))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return result;
									}
								}

								//
								// ユーザー公開にしておく
								//
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									Item.Value = value?.ToString();
								}

								//
								// Item Accessor
								//
								public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.ContentName, Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.ContentName, Bool>();
								}

								//
								// Key
								//
								public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/Content/ContentName";

								//
								// SettingLevel
								//
								public static int SettingLevel = 100;
								#endregion
							}

							/// <summary>
							/// True/False entry under the ChannelIndicator Key path.
							/// </summary>
							public class ChannelIndicator {
								#region ChannelIndicator
								//
								// Value
								//
								public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

								//
								// Item
								//
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

								//
								// 候補
								//
								public static IEnumerable<string> Candidates => Item.Candidates;

								//
								// 設定値
								//
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Third.Config.Bool.True, "True" },
									{ Third.Config.Bool.False, "False" }
								};

								/// <summary>
								/// Exact, ordinal match against "True" and "False"; any other text,
								/// empty or null returns false.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{
										return false;
									}

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var result))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return result;
									}
								}

								//
								// ユーザー公開にしておく
								//
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									Item.Value = value?.ToString();
								}

								//
								// Item Accessor
								//
								public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.ChannelIndicator, Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.ChannelIndicator, Bool>();
								}

								//
								// Key
								//
								public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/Content/ChannelIndicator";

								//
								// SettingLevel
								//
								public static int SettingLevel = 100;
								#endregion
							}

							/// <summary>
							/// True/False entry under the Preview Key path, last of the Content
							/// group.
							/// </summary>
							public class Preview {
								#region Preview
								//
								// Value
								//
								public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

								//
								// Item
								//
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

								//
								// 候補
								//
								public static IEnumerable<string> Candidates => Item.Candidates;

								//
								// 設定値
								//
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Third.Config.Bool.True, "True" },
									{ Third.Config.Bool.False, "False" }
								};

								/// <summary>
								/// Same two-step lookup; a hit returns the pair's Bool key and
								/// true.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{
										return false;
									}

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var result))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return result;
									}
								}

								//
								// ユーザー公開にしておく
								//
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									Item.Value = value?.ToString();
								}

								//
								// Item Accessor
								//
								public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.Preview, Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.Content.Preview, Bool>();
								}

								//
								// Key
								//
								public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/Content/Preview";

								//
								// SettingLevel
								//
								public static int SettingLevel = 100;
								#endregion
							}
						}

						/// <summary>
						/// Nine-way position setting, stored as one of the enum member names listed
						/// in its table. Its Key sits directly under P3, not under Content.
						/// </summary>
						public class OsdPosition {
							#region OsdPosition
							//
							// Value
							//
							public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

							//
							// Item
							//
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

							//
							// 候補
							//
							public static IEnumerable<string> Candidates => Item.Candidates;

							//
							// 設定値
							//
							private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>
							{
								{ Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
								{ Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
								{ Third.Config.OsdPosition.UpperRight, "UpperRight" },
								{ Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
								{ Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
								{ Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
								{ Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
								{ Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
								{ Third.Config.OsdPosition.LowerRight, "LowerRight" }
							};

							/// <summary>
							/// Reverse lookup over nine entries: "MiddleCenter" returns
							/// OsdPosition.MiddleCenter with true, while "middlecenter" or "Center"
							/// return false.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdPosition key)
							{
								// UpperLeft is the fallback left in key when parsing fails; it is
								// indistinguishable from a real UpperLeft unless the return value
								// is checked.
								key = Third.Config.OsdPosition.UpperLeft;

								if (!_table.ContainsValue(value))
								{
									return false;
								}

								// Each table text is distinct, so the first matching pair is the
								// only one and the key is unambiguous.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Throws InvalidOperationException for any stored text outside the
							/// nine names.
							/// </summary>
							public static Third.Config.OsdPosition TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}

									return result;
								}
							}

							//
							// ユーザー公開にしておく
							//
							public static void SetValue(Third.Config.OsdPosition value)
							{
								// Writes the position through ToAlias; TypeValue can read it back
								// only if that text equals the table's entry for the same member.
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value)
							{
								// Free-text write with no check against the nine names.
								Item.Value = value?.ToString();
							}

							//
							// Item Accessor
							//
							public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.OsdPosition, Third.Config.OsdPosition> GetAccessor()
							{
								// Accessor typed by this OsdPosition class and the
								// Third.Config.OsdPosition enum, which share a simple name.
								return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.OsdPosition, Third.Config.OsdPosition>();
							}

							//
							// Key
							//
							public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/OsdPosition";

							//
							// SettingLevel
							//
							public static int SettingLevel = 100;
							#endregion
						}

						/// <summary>
						/// Six-way target setting stored as enum member names, with Key directly
						/// under P3.
						/// </summary>
						public class OsdTarget {
							#region OsdTarget
							//
							// Value
							//
							public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

							//
							// Item
							//
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

							//
							// 候補
							//
							public static IEnumerable<string> Candidates => Item.Candidates;

							//
							// 設定値
							//
							private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>
							{
								{ Third.Config.OsdTarget.None, "None" },
								{ Third.Config.OsdTarget.Preview, "Preview" },
								{ Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
								{ Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
								{ Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
								{ Third.Config.OsdTarget.All, "All" }
							};

							/// <summary>
							/// Whole-string equality means "MonitorOutput" selects only
							/// OsdTarget.MonitorOutput, never MonitorOutputAndPreview; there is no
							/// prefix or partial matching.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdTarget key)
							{
								// None is the fallback left in key on failure, so a failed parse
								// looks like a stored None unless the return value is checked.
								key = Third.Config.OsdTarget.None;

								if (!_table.ContainsValue(value))
								{
									return false;
								}

								// The ContainsValue check above ensures this lookup finds a pair.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Strict read: the stored text must be one of the six names, or
							/// InvalidOperationException is thrown.
							/// </summary>
							public static Third.Config.OsdTarget TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}

									return result;
								}
							}

							//
							// ユーザー公開にしておく
							//
							public static void SetValue(Third.Config.OsdTarget value)
							{
								// Enum write through ToAlias, bypassing _table.
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value)
							{
								// Raw text write; a value such as "Both" is stored but later fails
								// TypeValue.
								Item.Value = value?.ToString();
							}

							//
							// Item Accessor
							//
							public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.OsdTarget, Third.Config.OsdTarget> GetAccessor()
							{
								// Accessor typed by this OsdTarget class and the
								// Third.Config.OsdTarget enum.
								return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.OsdTarget, Third.Config.OsdTarget>();
							}

							//
							// Key
							//
							public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/OsdTarget";

							//
							// SettingLevel
							//
							public static int SettingLevel = 100;
							#endregion
						}

						/// <summary>
						/// Three-way size setting stored as "Large", "Medium" or "Small", with Key
						/// directly under P3.
						/// </summary>
						public class OsdSize {
							#region OsdSize
							//
							// Value
							//
							public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

							//
							// Item
							//
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

							//
							// 候補
							//
							public static IEnumerable<string> Candidates => Item.Candidates;

							//
							// 設定値
							//
							private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>
							{
								{ Third.Config.OsdSize.Large, "Large" },
								{ Third.Config.OsdSize.Medium, "Medium" },
								{ Third.Config.OsdSize.Small, "Small" }
							};

							/// <summary>
							/// "Small" returns OsdSize.Small with true, while "small" or "S" return
							/// false.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdSize key)
							{
								// Large is the fallback left in key on failure.
								key = Third.Config.OsdSize.Large;

								if (!_table.ContainsValue(value))
								{
									return false;
								}

								// Second scan over the three entries returns the matching size.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Throws rather than falling back to Large when the stored text does
							/// not parse.
							/// </summary>
							public static Third.Config.OsdSize TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}

									return result;
								}
							}

							//
							// ユーザー公開にしておく
							//
							public static void SetValue(Third.Config.OsdSize value)
							{
								// Stores the size's ToAlias text on the item resolved by Key.
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value)
							{
								// Unvalidated text write; null passes through as null.
								Item.Value = value?.ToString();
							}

							//
							// Item Accessor
							//
							public static Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.OsdSize, Third.Config.OsdSize> GetAccessor()
							{
								// Accessor typed by this OsdSize class and the
								// Third.Config.OsdSize enum.
								return new Accessor<General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.OsdSize, Third.Config.OsdSize>();
							}

							//
							// Key
							//
							public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P3/OsdSize";

							//
							// SettingLevel
							//
							public static int SettingLevel = 100;
							#endregion
						}
					}
				}

				public partial class MonitorOutputParameter {
					#region MonitorOutputParameter
					//
					// Group
					//
					public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

					//
					// Group Accessor
					//
					public static GroupAccessor GetAccessor()
					{
						// Returns a new GroupAccessor on every call; that class declares no fields
						// itself.
						return new GroupAccessor();
					}

					/// <summary>
					/// Navigation object for the group whose base type is closed over
					/// MonitorOutputParameter. Each M property hands out a subgroup accessor, so a
					/// chain such as GetAccessor().M3 reaches the M3 accessor.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter>
					{
						/// <summary>
						/// Each get builds a fresh accessor, so two reads of M1 give different
						/// objects and compare unequal by reference.
						/// </summary>
						public General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M1.GroupAccessor M1 {
							get {
								return new General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M1.GroupAccessor();
							}
						}

						/// <summary>
						/// Same pattern as M1: a new M2 accessor per read, with nothing cached.
						/// </summary>
						public General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M2.GroupAccessor M2 {
							get {
								return new General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M2.GroupAccessor();
							}
						}

						/// <summary>
						/// New M3 accessor per read.
						/// </summary>
						public General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M3.GroupAccessor M3 {
							get {
								return new General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M3.GroupAccessor();
							}
						}

						/// <summary>
						/// New M4 accessor per read.
						/// </summary>
						public General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M4.GroupAccessor M4 {
							get {
								return new General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M4.GroupAccessor();
							}
						}

						/// <summary>
						/// New M5 accessor per read.
						/// </summary>
						public General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M5.GroupAccessor M5 {
							get {
								return new General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M5.GroupAccessor();
							}
						}

						/// <summary>
						/// New M6 accessor per read.
						/// </summary>
						public General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.GroupAccessor M6 {
							get {
								return new General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M6.GroupAccessor();
							}
						}

						/// <summary>
						/// New M7 accessor per read.
						/// </summary>
						public General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.GroupAccessor M7 {
							get {
								return new General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M7.GroupAccessor();
							}
						}

						/// <summary>
						/// M8 is the last subgroup offered; a subgroup is reachable from this
						/// accessor only through a property like these.
						/// </summary>
						public General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.GroupAccessor M8 {
							get {
								return new General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.M8.GroupAccessor();
							}
						}
					}

					//
					// Key
					//
					public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter";
					#endregion

					public partial class M1 {
						#region M1
						//
						// Group
						//
						public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

						//
						// Group Accessor
						//
						public static GroupAccessor GetAccessor()
						{
							// Inside M1, the simple name GroupAccessor resolves first to M1's own
							// nested type, the same type the parent's M1 property builds. A new
							// one is returned per call, and like its parent, M1 exposes a Group
							// lookup by Key rather than a Value.
							return new GroupAccessor();
						}

						//
						// Key
						//
						public static string Key = "General/IOMode/IoTerminal_0in3outQL/MonitorOutputParameter/M1";
						#endregion
					}
				}
			}
		}
	}
}

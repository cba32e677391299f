/*
 * Wraps settings of a configuration store in static classes, one per setting, each reached through
 * a slash-separated Key path. A setting class keeps its raw string Value and a private _table that
 * maps each enum member to one exact string. TryParse turns a stored string back into the enum,
 * TypeValue parses the current Value and throws if that fails, and the SetValue overloads write
 * through the Item found by Key. The group classes R2 and R2.Content look up their group by Key
 * and hand out GroupAccessor objects whose properties build a new Accessor for each child setting.
 * No lookup result is cached: every Value, Item, Candidates and Group read goes back to
 * Cytaria.Config.Config.Util with the class's Key.
 */
using System;
using System.Linq;
using Third.Common;
using Cytaria.Config;
namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_2in1outQL
			{
				public partial class OsdParameter
				{
					public partial class R1
					{
						public partial class OsdSize
						{
							/// <summary>
							/// The store entry for this setting, looked up by Key on every access.
							/// It is hidden from debugger windows, so inspecting the class does not
							/// run that lookup.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								get
								{
									return global::Cytaria.Config.Config.Util.GetItem(Key);
								}
							}
							/// <summary>
							/// Passes through the candidate strings of the store item; each read
							/// does a fresh GetItem lookup. This list is kept apart from _table, so
							/// a candidate string only parses if _table also holds it.
							/// </summary>
							public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
							{
								get
								{
									return Item.Candidates;
								}
							}
							/// <summary>
							/// Turns a stored string into an OsdSize by searching _table's values.
							/// The match is exact and case-sensitive (string ==), so "Medium"
							/// yields Medium and true, while "medium" or "" yields false.
							/// </summary>
							public static global::System.Boolean TryParse(global::System.String value, out global::Third.Config.OsdSize key)
							{
								// The out parameter must be set on every path, so it starts as
								// Large, the first table entry. Callers see Large whenever the
								// result is false and must check the return value.
								key = global::Third.Config.OsdSize.Large;
								// This check has to come before the lookup below. On a miss,
								// FirstOrDefault would return a default pair, whose Key is the
								// enum's default value rather than a real match.
								if (!_table.ContainsValue(value)) return false;
								// Reverse lookup by a linear scan of the pairs. The table strings
								// are all different, so the first match is the only match.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// Strict typed read of Value. Unlike TryParse it has no fallback, so
							/// an unknown stored string surfaces as an exception instead of a
							/// silent Large.
							/// </summary>
							public static global::Third.Config.OsdSize TypeValue
							{
								get
								{
									// Value is read once for the parse and again for the message.
									// The text in the exception therefore comes from a second
									// store read.
									if (!TryParse(Value, out var value))
										throw new InvalidOperationException("No typed value for " + Value);
									return value;
								}
							}
							/// <summary>
							/// Writes the enum through its ToAlias form onto the store item.
							/// TypeValue only reads it back if that form matches this member's
							/// string in _table.
							/// </summary>
							public static void SetValue(global::Third.Config.OsdSize value)
							{
								Item.Value = value.ToAlias();
							}
							/// <summary>
							/// Stores the string exactly as given; neither _table nor Candidates is
							/// consulted. If a string outside the table is written, TypeValue
							/// throws on its next read, while TryParse returns false.
							/// </summary>
							public static void SetValue(global::System.String value)
							{
								Item.Value = value;
							}
							/// <summary>
							/// Each call returns a new Accessor. Its type arguments pair this
							/// setting class with the OsdSize enum.
							/// </summary>
							public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R1.OsdSize,global::Third.Config.OsdSize> GetAccessor()
							{
								return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R1.OsdSize,global::Third.Config.OsdSize>();
							}
							/// <summary>
							/// Store path for this setting. Every lookup in the class reads this
							/// static field at call time, so the class follows whatever it holds.
							/// </summary>
							public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/OsdSize";
							/// <summary>
							/// Level 100, the same value given to every setting in this file that
							/// declares one.
							/// </summary>
							public static global::System.Int32 SettingLevel = 100;
							/// <summary>
							/// One string per OsdSize member (three entries). TryParse and
							/// TypeValue accept only these strings, so a member missing here can
							/// never be parsed back.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<global::Third.Config.OsdSize, global::System.String> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.OsdSize, global::System.String>
							{
								{ global::Third.Config.OsdSize.Large, "Large" },
								{ global::Third.Config.OsdSize.Medium, "Medium" },
								{ global::Third.Config.OsdSize.Small, "Small" },
							};
						}
					}
					public partial class R2
					{
						/// <summary>
						/// Resolves the store group at this class's Key on each read. The result is
						/// not kept between reads.
						/// </summary>
						public static Cytaria.Config.Group Group
						{
							get
							{
								return global::Cytaria.Config.Config.Util.GetGroup(Key);
							}
						}
						/// <summary>
						/// Returns a new GroupAccessor each time. The accessor holds no state of
						/// its own, so separate instances behave the same.
						/// </summary>
						public static General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.GroupAccessor();
						}
						/// <summary>
						/// Group path; the nested Content group and the R2 settings use this same
						/// prefix with one more segment.
						/// </summary>
						public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2";
						/// <summary>
						/// Typed navigation over R2's children. Each property builds a new object
						/// on every read instead of reusing one.
						/// </summary>
						public class GroupAccessor : global::Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2>
						{
							/// <summary>
							/// Steps down into the Content subgroup by creating a new
							/// Content.GroupAccessor on every read.
							/// </summary>
							public General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.GroupAccessor Content
							{
								get
								{
									return new General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.GroupAccessor();
								}
							}
							/// <summary>
							/// Accessor for the nine-position OsdPosition setting declared further
							/// down in R2.
							/// </summary>
							public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.OsdPosition,global::Third.Config.OsdPosition> OsdPosition
							{
								get
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.OsdPosition,global::Third.Config.OsdPosition>();
								}
							}
							/// <summary>
							/// Accessor for R2.OsdTarget, typed with the OsdTarget enum.
							/// </summary>
							public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.OsdTarget,global::Third.Config.OsdTarget> OsdTarget
							{
								get
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.OsdTarget,global::Third.Config.OsdTarget>();
								}
							}
							/// <summary>
							/// Accessor for R2's own OsdSize setting. It is a different class from
							/// R1.OsdSize above, with its own key, though both use the OsdSize
							/// enum.
							/// </summary>
							public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.OsdSize,global::Third.Config.OsdSize> OsdSize
							{
								get
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.OsdSize,global::Third.Config.OsdSize>();
								}
							}
						}
						public partial class Content
						{
							/// <summary>
							/// Store group for Content, looked up fresh by Key on each read, in the
							/// same way as R2.Group.
							/// </summary>
							public static Cytaria.Config.Group Group
							{
								get
								{
									return global::Cytaria.Config.Config.Util.GetGroup(Key);
								}
							}
							/// <summary>
							/// New accessor per call, covering the eight Bool settings declared
							/// inside Content.
							/// </summary>
							public static General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.GroupAccessor GetAccessor()
							{
								return new General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.GroupAccessor();
							}
							/// <summary>
							/// Extends R2's Key by "/Content"; each Content setting key adds its
							/// own name as one more segment.
							/// </summary>
							public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/Content";
							/// <summary>
							/// A complete, non-partial class exposing exactly eight accessors, one
							/// for each Bool setting in Content. Adding a Content setting means
							/// adding a property here.
							/// </summary>
							public class GroupAccessor : global::Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content>
							{
								/// <summary>
								/// Each read builds a new Accessor typed with CurrentTimeCode and
								/// Bool.
								/// </summary>
								public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.CurrentTimeCode,global::Third.Config.Bool> CurrentTimeCode
								{
									get
									{
										return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.CurrentTimeCode,global::Third.Config.Bool>();
									}
								}
								public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.RemainTimeCode,global::Third.Config.Bool> RemainTimeCode
								{
									get
									{
										return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.RemainTimeCode,global::Third.Config.Bool>();
									}
								}
								public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.AudioLevelMeter,global::Third.Config.Bool> AudioLevelMeter
								{
									get
									{
										return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.AudioLevelMeter,global::Third.Config.Bool>();
									}
								}
								public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.UnderScan,global::Third.Config.Bool> UnderScan
								{
									get
									{
										return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.UnderScan,global::Third.Config.Bool>();
									}
								}
								public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.Background,global::Third.Config.Bool> Background
								{
									get
									{
										return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.Background,global::Third.Config.Bool>();
									}
								}
								public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.ContentName,global::Third.Config.Bool> ContentName
								{
									get
									{
										return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.ContentName,global::Third.Config.Bool>();
									}
								}
								public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.ChannelIndicator,global::Third.Config.Bool> ChannelIndicator
								{
									get
									{
										return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.ChannelIndicator,global::Third.Config.Bool>();
									}
								}
								public Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.Preview,global::Third.Config.Bool> Preview
								{
									get
									{
										return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.Preview,global::Third.Config.Bool>();
									}
								}
							}
							public partial class CurrentTimeCode
							{
								/// <summary>
								/// The raw stored string, fetched by Key on each read and returned
								/// unparsed; TypeValue parses it.
								/// </summary>
								public static global::System.String Value
								{
									get
									{
										return Cytaria.Config.Config.Util.GetValue(Key);
									}
								}
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetItem(Key);
									}
								}
								public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}
								/// <summary>
								/// Parses against the two-entry Bool table: "True" yields True and
								/// "False" yields False, both returning true. Anything else, such
								/// as "true", "1" or "", returns false with key left at True.
								/// </summary>
								public static global::System.Boolean TryParse(global::System.String value, out global::Third.Config.Bool key)
								{
									// Default assigned before the lookup so the out parameter is
									// always set. A false result still leaves True here, so the
									// return value, not key, tells success.
									key = global::Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static global::Third.Config.Bool TypeValue
								{
									get
									{
										// Throws InvalidOperationException naming the stored text
										// when it is neither "True" nor "False".
										if (!TryParse(Value, out var value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}
								public static void SetValue(global::Third.Config.Bool value)
								{
									// Writes the Bool's ToAlias text. A later TypeValue succeeds
									// only if that text is "True" or "False".
									Item.Value = value.ToAlias();
								}
								public static void SetValue(global::System.String value)
								{
									Item.Value = value;
								}
								public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.CurrentTimeCode,global::Third.Config.Bool> GetAccessor()
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.CurrentTimeCode,global::Third.Config.Bool>();
								}
								/// <summary>
								/// Full path of this flag within the Content group.
								/// </summary>
								public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/Content/CurrentTimeCode";
								public static global::System.Int32 SettingLevel = 100;
								/// <summary>
								/// Exactly two exact-case strings. This table alone decides what
								/// TryParse accepts for this flag.
								/// </summary>
								private static global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String>
								{
									{ global::Third.Config.Bool.True, "True" },
									{ global::Third.Config.Bool.False, "False" },
								};
							}
							public partial class RemainTimeCode
							{
								/// <summary>
								/// Raw string of this flag from the store, re-read on every access.
								/// </summary>
								public static global::System.String Value
								{
									get
									{
										return Cytaria.Config.Config.Util.GetValue(Key);
									}
								}
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetItem(Key);
									}
								}
								public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}
								/// <summary>
								/// Same exact-match parse as the other Bool flags. "False" gives
								/// False and true; "FALSE" fails and leaves True.
								/// </summary>
								public static global::System.Boolean TryParse(global::System.String value, out global::Third.Config.Bool key)
								{
									key = global::Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static global::Third.Config.Bool TypeValue
								{
									get
									{
										// Fails loudly on text outside the table rather than
										// guessing a default.
										if (!TryParse(Value, out var value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}
								public static void SetValue(global::Third.Config.Bool value)
								{
									Item.Value = value.ToAlias();
								}
								public static void SetValue(global::System.String value)
								{
									// Raw write with no validation. TypeValue, not this method, is
									// where a bad string is caught.
									Item.Value = value;
								}
								public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.RemainTimeCode,global::Third.Config.Bool> GetAccessor()
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.RemainTimeCode,global::Third.Config.Bool>();
								}
								/// <summary>
								/// Store path for this flag; Value, Item and Candidates all go
								/// through it.
								/// </summary>
								public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/Content/RemainTimeCode";
								public static global::System.Int32 SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String>
								{
									{ global::Third.Config.Bool.True, "True" },
									{ global::Third.Config.Bool.False, "False" },
								};
							}
							public partial class AudioLevelMeter
							{
								/// <summary>
								/// Unparsed store text for this flag; TryParse or TypeValue turn it
								/// into a Bool.
								/// </summary>
								public static global::System.String Value
								{
									get
									{
										return Cytaria.Config.Config.Util.GetValue(Key);
									}
								}
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetItem(Key);
									}
								}
								public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}
								/// <summary>
								/// Linear search of the two values, then a reverse lookup of the
								/// key. With "True" both steps agree and the result is Bool.True.
								/// </summary>
								public static global::System.Boolean TryParse(global::System.String value, out global::Third.Config.Bool key)
								{
									key = global::Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static global::Third.Config.Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}
								public static void SetValue(global::Third.Config.Bool value)
								{
									Item.Value = value.ToAlias();
								}
								public static void SetValue(global::System.String value)
								{
									// Stores the caller's text as given, so spelling and case must
									// match _table for it to parse later.
									Item.Value = value;
								}
								public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.AudioLevelMeter,global::Third.Config.Bool> GetAccessor()
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.AudioLevelMeter,global::Third.Config.Bool>();
								}
								/// <summary>
								/// Key under Content; a change here moves every read and write of
								/// this flag to another store entry.
								/// </summary>
								public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/Content/AudioLevelMeter";
								public static global::System.Int32 SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String>
								{
									{ global::Third.Config.Bool.True, "True" },
									{ global::Third.Config.Bool.False, "False" },
								};
							}
							public partial class UnderScan
							{
								/// <summary>
								/// Read of the stored string for this flag at call time.
								/// </summary>
								public static global::System.String Value
								{
									get
									{
										return Cytaria.Config.Config.Util.GetValue(Key);
									}
								}
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetItem(Key);
									}
								}
								public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}
								/// <summary>
								/// Accepts only "True" or "False", with exact case. On failure the
								/// out value is True, which is indistinguishable from a real True
								/// unless the return value is checked.
								/// </summary>
								public static global::System.Boolean TryParse(global::System.String value, out global::Third.Config.Bool key)
								{
									key = global::Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static global::Third.Config.Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}
								public static void SetValue(global::Third.Config.Bool value)
								{
									// Enum overload: converts through ToAlias before storing,
									// unlike the string overload below it.
									Item.Value = value.ToAlias();
								}
								public static void SetValue(global::System.String value)
								{
									Item.Value = value;
								}
								public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.UnderScan,global::Third.Config.Bool> GetAccessor()
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.UnderScan,global::Third.Config.Bool>();
								}
								public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/Content/UnderScan";
								public static global::System.Int32 SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String>
								{
									{ global::Third.Config.Bool.True, "True" },
									{ global::Third.Config.Bool.False, "False" },
								};
							}
							public partial class Background
							{
								/// <summary>
								/// Current stored text for this flag, looked up by Key each time.
								/// </summary>
								public static global::System.String Value
								{
									get
									{
										return Cytaria.Config.Config.Util.GetValue(Key);
									}
								}
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetItem(Key);
									}
								}
								public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}
								/// <summary>
								/// Exact, case-sensitive reverse lookup in the two-entry table; any
								/// other text returns false.
								/// </summary>
								public static global::System.Boolean TryParse(global::System.String value, out global::Third.Config.Bool key)
								{
									key = global::Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static global::Third.Config.Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}
								public static void SetValue(global::Third.Config.Bool value)
								{
									Item.Value = value.ToAlias();
								}
								public static void SetValue(global::System.String value)
								{
									// Direct string write to the store item. The text is not
									// checked against Candidates or _table.
									Item.Value = value;
								}
								public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.Background,global::Third.Config.Bool> GetAccessor()
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.Background,global::Third.Config.Bool>();
								}
								public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/Content/Background";
								public static global::System.Int32 SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String>
								{
									{ global::Third.Config.Bool.True, "True" },
									{ global::Third.Config.Bool.False, "False" },
								};
							}
							public partial class ContentName
							{
								/// <summary>
								/// Stored string for this flag, not converted to Bool here.
								/// </summary>
								public static global::System.String Value
								{
									get
									{
										return Cytaria.Config.Config.Util.GetValue(Key);
									}
								}
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetItem(Key);
									}
								}
								public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}
								public static global::System.Boolean TryParse(global::System.String value, out global::Third.Config.Bool key)
								{
									key = global::Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									// Reached only after ContainsValue succeeded, so the pair
									// found is a real entry and never a default pair.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static global::Third.Config.Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}
								public static void SetValue(global::Third.Config.Bool value)
								{
									Item.Value = value.ToAlias();
								}
								public static void SetValue(global::System.String value)
								{
									Item.Value = value;
								}
								public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.ContentName,global::Third.Config.Bool> GetAccessor()
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.ContentName,global::Third.Config.Bool>();
								}
								/// <summary>
								/// Path of this flag under the Content group.
								/// </summary>
								public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/Content/ContentName";
								public static global::System.Int32 SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String>
								{
									{ global::Third.Config.Bool.True, "True" },
									{ global::Third.Config.Bool.False, "False" },
								};
							}
							public partial class ChannelIndicator
							{
								/// <summary>
								/// Raw text of this flag, fetched fresh by Key.
								/// </summary>
								public static global::System.String Value
								{
									get
									{
										return Cytaria.Config.Config.Util.GetValue(Key);
									}
								}
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetItem(Key);
									}
								}
								public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}
								/// <summary>
								/// Parses by exact match; for example "True" maps to Bool.True,
								/// while " True" with a leading space does not match.
								/// </summary>
								public static global::System.Boolean TryParse(global::System.String value, out global::Third.Config.Bool key)
								{
									key = global::Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static global::Third.Config.Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}
								public static void SetValue(global::Third.Config.Bool value)
								{
									Item.Value = value.ToAlias();
								}
								public static void SetValue(global::System.String value)
								{
									Item.Value = value;
								}
								public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.ChannelIndicator,global::Third.Config.Bool> GetAccessor()
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.ChannelIndicator,global::Third.Config.Bool>();
								}
								public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/Content/ChannelIndicator";
								public static global::System.Int32 SettingLevel = 100;
								/// <summary>
								/// The only strings this flag's TryParse recognises.
								/// </summary>
								private static global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String>
								{
									{ global::Third.Config.Bool.True, "True" },
									{ global::Third.Config.Bool.False, "False" },
								};
							}
							public partial class Preview
							{
								/// <summary>
								/// Stored string for the last Content flag, read fresh on every
								/// access.
								/// </summary>
								public static global::System.String Value
								{
									get
									{
										return Cytaria.Config.Config.Util.GetValue(Key);
									}
								}
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetItem(Key);
									}
								}
								public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}
								public static global::System.Boolean TryParse(global::System.String value, out global::Third.Config.Bool key)
								{
									// Preset to True so the out parameter is always assigned, even
									// when the lookup fails.
									key = global::Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static global::Third.Config.Bool TypeValue
								{
									get
									{
										if (!TryParse(Value, out var value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}
								public static void SetValue(global::Third.Config.Bool value)
								{
									// Writes ToAlias of the Bool. The value read back by TypeValue
									// depends on that text matching _table.
									Item.Value = value.ToAlias();
								}
								public static void SetValue(global::System.String value)
								{
									Item.Value = value;
								}
								public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.Preview,global::Third.Config.Bool> GetAccessor()
								{
									return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.Content.Preview,global::Third.Config.Bool>();
								}
								/// <summary>
								/// Store path for this flag under Content.
								/// </summary>
								public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/Content/Preview";
								public static global::System.Int32 SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.Bool, global::System.String>
								{
									{ global::Third.Config.Bool.True, "True" },
									{ global::Third.Config.Bool.False, "False" },
								};
							}
						}
						public partial class OsdPosition
						{
							/// <summary>
							/// Unparsed stored text for the position setting, looked up by Key on
							/// each read.
							/// </summary>
							public static global::System.String Value
							{
								get
								{
									return Cytaria.Config.Config.Util.GetValue(Key);
								}
							}
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								get
								{
									return global::Cytaria.Config.Config.Util.GetItem(Key);
								}
							}
							public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
							{
								get
								{
									return Item.Candidates;
								}
							}
							/// <summary>
							/// Maps one of nine exact strings to OsdPosition. For example
							/// "LowerCenter" gives LowerCenter and true, while "Lower Center" gives
							/// false.
							/// </summary>
							public static global::System.Boolean TryParse(global::System.String value, out global::Third.Config.OsdPosition key)
							{
								// Fallback set before validation: UpperLeft, the first table
								// entry. It is only meaningful when the method returns true.
								key = global::Third.Config.OsdPosition.UpperLeft;
								if (!_table.ContainsValue(value)) return false;
								// A linear scan over nine pairs. It runs only after ContainsValue
								// has confirmed that a match exists.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static global::Third.Config.OsdPosition TypeValue
							{
								get
								{
									// The message carries the rejected text from a second read of
									// Value.
									if (!TryParse(Value, out var value))
										throw new InvalidOperationException("No typed value for " + Value);
									return value;
								}
							}
							public static void SetValue(global::Third.Config.OsdPosition value)
							{
								// Stores the ToAlias text of the chosen position on the store
								// item.
								Item.Value = value.ToAlias();
							}
							public static void SetValue(global::System.String value)
							{
								Item.Value = value;
							}
							public static Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.OsdPosition,global::Third.Config.OsdPosition> GetAccessor()
							{
								return new global::Third.Config.Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.R2.OsdPosition,global::Third.Config.OsdPosition>();
							}
							/// <summary>
							/// Position setting path under R2, beside Content, OsdTarget and
							/// OsdSize.
							/// </summary>
							public static global::System.String Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/R2/OsdPosition";
							public static global::System.Int32 SettingLevel = 100;
							/// <summary>
							/// Nine entries, one string per OsdPosition member listed. A position
							/// must have an entry here to round-trip through TryParse.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<global::Third.Config.OsdPosition, global::System.String> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.OsdPosition, global::System.String>
							{
								{ global::Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
								{ global::Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
								{ global::Third.Config.OsdPosition.UpperRight, "UpperRight" },
								{ global::Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
								{ global::Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
								{ global::Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
								{ global::Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
								{ global::Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
								{ global::Third.Config.OsdPosition.LowerRight, "LowerRight" },
							};
						}
						public partial class OsdTarget
						{
							/// <summary>
							/// Raw string for the target setting, read through its Key on each
							/// access.
							/// </summary>
							public static global::System.String Value
							{
								get
								{
									return Cytaria.Config.Config.Util.GetValue(Key);
								}
							}
							/// <summary>
							/// Store item for OsdTarget, resolved again on every access and hidden
							/// from debugger display.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								get
								{
									return global::Cytaria.Config.Config.Util.GetItem(Key);
								}
							}
							/// <summary>
							/// Candidate strings taken from the store item for OsdTarget. A fresh
							/// item lookup runs on each read.
							/// </summary>
							public static global::System.Collections.Generic.IEnumerable<global::System.String> Candidates
							{
								get
								{
									return Item.Candidates;
								}
							}
						}
					}
				}
			}
		}
	}
}

/*
 * Exposes one branch of a keyed settings tree, the R2 on-screen display parameters, as nested
 * static classes. Each class holds a string Key path, and Util uses that path to reach a shared
 * store. Each leaf class reads the stored text through Value, the underlying Item and its
 * Candidates. All leaf classes except OsdSize also convert that text to a Bool or an enum with
 * TryParse over a private table, read it typed through TypeValue and write it back with SetValue.
 * The GroupAccessor classes follow the same tree as instance properties, and each read builds a
 * new accessor for one child group or setting. The only state here is the static Key, SettingLevel
 * and table fields; every value lives behind Util.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Cytaria.Config;
using Third.Common;
using Util = Cytaria.Config.Config.Util;

namespace Third.Config 
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_2in0outQL
			{
				public partial class OsdParameter
				{
					public partial class R2
					{
						/// <summary>
						/// Accessor of OsdParameter/R2
						/// </summary>
						public partial class GroupAccessor : GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2>
						{
							/// <summary>
							/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content
							/// </summary>
							public Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.GroupAccessor Content 
							{
								// Each read builds a new Content accessor and nothing is cached,
								// so two reads return two distinct objects that address the same
								// Content group.
								get
								{
									return new Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.GroupAccessor()	; 
								}
							}

							/// <summary>
							/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/OsdPosition
							/// </summary>
							public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdPosition, Third.Config.OsdPosition> OsdPosition 
							{
								// The first type argument names the setting class that holds the
								// key. The second names the enum it converts to, here a position
								// from the nine-entry table in OsdPosition below.
								get
								{
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdPosition, Third.Config.OsdPosition>()	; 
								}
							}

							/// <summary>
							/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/OsdTarget
							/// </summary>
							public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdTarget, Third.Config.OsdTarget> OsdTarget 
							{
								// Pairs the nested OsdTarget setting class with the
								// Third.Config.OsdTarget enum. The two share a name, but the first
								// argument is the setting class and the second is the enum whose
								// six names are listed in that class's table.
								get
								{
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdTarget, Third.Config.OsdTarget>()	; 
								}
							}

							/// <summary>
							/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/OsdSize
							/// </summary>
							public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdSize, Third.Config.OsdSize> OsdSize 
							{
								// Builds a fresh accessor on each read, like its siblings. The
								// OsdSize setting class below exposes only the raw string, its
								// Item and Candidates.
								get
								{
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdSize, Third.Config.OsdSize>()	; 
								}
							}

						}

						/// <summary>
						/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content
						/// </summary>
						public partial class Content
						{
							/// <summary>
							/// Group accessor
							/// </summary>
							public static Group Group
							{
								// Resolves the group on every read by passing Key to
								// Util.GetGroup. Key is public and not readonly, so assigning a
								// new path to it redirects later reads.
								get
								{
									return Util.GetGroup(Key);
								}
							}

							/// <summary>
							/// Create accessor instance
							/// </summary>
							public static Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.GroupAccessor GetAccessor()
							{
								// Gives the same kind of object as reading the Content property on
								// the parent R2 accessor: a new accessor over this group.
								return new Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.GroupAccessor();
							}

							/// <summary>
							/// key
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content";

							/// <summary>
							/// Accessor of Content
							/// </summary>
							public partial class GroupAccessor : GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content>
							{
								/// <summary>
								/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/CurrentTimeCode
								/// </summary>
								public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.CurrentTimeCode, Third.Config.Bool> CurrentTimeCode 
								{
									// Every Content child below stores a Bool, so each of these
									// accessors pairs its setting class with Third.Config.Bool.
									get
									{
										return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.CurrentTimeCode, Third.Config.Bool>()	; 
									}
								}

								/// <summary>
								/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/RemainTimeCode
								/// </summary>
								public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.RemainTimeCode, Third.Config.Bool> RemainTimeCode 
								{
									get
									{
										return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.RemainTimeCode, Third.Config.Bool>()	; 
									}
								}

								/// <summary>
								/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/AudioLevelMeter
								/// </summary>
								public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.AudioLevelMeter, Third.Config.Bool> AudioLevelMeter 
								{
									get
									{
										return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.AudioLevelMeter, Third.Config.Bool>()	; 
									}
								}

								/// <summary>
								/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/UnderScan
								/// </summary>
								public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.UnderScan, Third.Config.Bool> UnderScan 
								{
									get
									{
										return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.UnderScan, Third.Config.Bool>()	; 
									}
								}

								/// <summary>
								/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/Background
								/// </summary>
								public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.Background, Third.Config.Bool> Background 
								{
									get
									{
										return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.Background, Third.Config.Bool>()	; 
									}
								}

								/// <summary>
								/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/ContentName
								/// </summary>
								public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.ContentName, Third.Config.Bool> ContentName 
								{
									get
									{
										return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.ContentName, Third.Config.Bool>()	; 
									}
								}

								/// <summary>
								/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/ChannelIndicator
								/// </summary>
								public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.ChannelIndicator, Third.Config.Bool> ChannelIndicator 
								{
									get
									{
										return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.ChannelIndicator, Third.Config.Bool>()	; 
									}
								}

								/// <summary>
								/// Create accessor instance of General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/Preview
								/// </summary>
								public Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.Preview, Third.Config.Bool> Preview 
								{
									get
									{
										return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.Preview, Third.Config.Bool>()	; 
									}
								}

							}

							/// <summary>
							/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/CurrentTimeCode
							/// </summary>
							public partial class CurrentTimeCode
							{
								/// <summary>
								/// Value accessor
								/// </summary>
								public static string Value
								{
									// Reads the stored text from Util.GetValue again on each
									// access. The result is the raw string held by the store, not
									// a parsed value, and TypeValue builds on it.
									get
									{
										return Util.GetValue(Key);
									}
								}

								/// <summary>
								/// Item accessor
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									// The attribute above hides this property from debugger
									// variable windows, so inspecting the class does not run
									// Util.GetItem. Each read looks the item up again by Key.
									get
									{
										return Util.GetItem(Key);
									}
								}

								/// <summary>
								/// Enumerates valid values
								/// </summary>
								public static IEnumerable<string> Candidates
								{
									// Candidates come from the stored Item, not from _table below.
									// The strings offered here and the strings TryParse accepts
									// therefore come from two separate sources.
									get
									{
										return Item.Candidates;
									}
								}

								/// <summary>
								/// Maps a stored string back to its Bool by searching the values of
								/// _table. "True" gives Bool.True and "False" gives Bool.False. Any
								/// other input returns false, including null, different casing such
								/// as "true", or surrounding spaces.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									// An out parameter must be assigned on every path, so key
									// starts as Bool.True. A caller that ignores a false return
									// will see True.
									key = Third.Config.Bool.True;
									// ContainsValue scans every entry and returns false for null
									// rather than throwing, so null input ends here with a false
									// result. The comparison is ordinal and case-sensitive.
									if (!_table.ContainsValue(value)) return false;
									// The guard above ensures a match exists, so FirstOrDefault
									// never falls back to its default pair. The table's strings
									// are unique, so the first match is the only one.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Typed value accessor
								/// </summary>
								public static Bool TypeValue
								{
									// Parses the current stored string with TryParse and returns
									// the Bool. Text outside the table throws, so a caller that
									// may meet unknown text can read Value and call TryParse
									// itself.
									get
									{
										Bool value;
										// For example, a stored "Yes" fails TryParse and produces
										// the message "No typed value for Yes". The message reads
										// Value again, so it shows whatever the store holds at
										// that moment.
										if (!TryParse(Value, out value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}

								/// <summary>
								/// Update Value by typed value
								/// </summary>
								/// <param name="value">new value</param>
								public static void SetValue(Bool value)
								{
									// Writes the text produced by the ToAlias extension. TypeValue
									// can read it back only when that text equals one of the
									// strings in _table.
									Item.Value = value.ToAlias();
								}
								/// <summary>
								/// Update Value by string
								/// </summary>
								/// <param name="value">new string</param>
								public static void SetValue(string value)
								{
									// Writes the given string as is, and null as null. There is no
									// check against _table or Candidates, so a later TypeValue
									// read throws if the text is not "True" or "False".
									Item.Value = value == null ? null : value.ToString();
								}

								/// <summary>
								/// Create accessor instance
								/// </summary>
								public static Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.CurrentTimeCode, Third.Config.Bool> GetAccessor()
								{
									// Builds a new accessor instance bound to this setting and
									// Bool, of the same kind as reading CurrentTimeCode through
									// the Content group accessor.
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.CurrentTimeCode, Third.Config.Bool>();
								}

								/// <summary>
								/// key
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/CurrentTimeCode";		
								/// <summary>
								/// Every setting class in this file that declares a level uses the
								/// same value of 100.
								/// </summary>
								public static int SettingLevel = 100;
								/// <summary>
								/// table string <-> type
								/// </summary>
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									[Bool.True] = "True",
									[Bool.False] = "False",
								};
							}

							/// <summary>
							/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/RemainTimeCode
							/// </summary>
							public partial class RemainTimeCode
							{
								/// <summary>
								/// Value accessor
								/// </summary>
								public static string Value
								{
									// Same pattern as CurrentTimeCode, but with its own Key path
									// ending in RemainTimeCode, so the two read and write separate
									// stored values.
									get
									{
										return Util.GetValue(Key);
									}
								}

								/// <summary>
								/// Item accessor
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get
									{
										return Util.GetItem(Key);
									}
								}

								/// <summary>
								/// Enumerates valid values
								/// </summary>
								public static IEnumerable<string> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}

								/// <summary>
								/// Accepts exactly "True" or "False". Any other input returns false
								/// and leaves key at Bool.True.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Typed value accessor
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool value;
										// Throws InvalidOperationException when the stored text is
										// not in _table, rather than falling back to a default.
										if (!TryParse(Value, out value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}

								/// <summary>
								/// Update Value by typed value
								/// </summary>
								/// <param name="value">new value</param>
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}
								/// <summary>
								/// Update Value by string
								/// </summary>
								/// <param name="value">new string</param>
								public static void SetValue(string value)
								{
									// Null stays null, and any other string is stored unchanged
									// whether or not it is in _table.
									Item.Value = value == null ? null : value.ToString();
								}

								/// <summary>
								/// Create accessor instance
								/// </summary>
								public static Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.RemainTimeCode, Third.Config.Bool> GetAccessor()
								{
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.RemainTimeCode, Third.Config.Bool>();
								}

								/// <summary>
								/// key
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/RemainTimeCode";		
								public static int SettingLevel = 100;
								/// <summary>
								/// table string <-> type
								/// </summary>
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									[Bool.True] = "True",
									[Bool.False] = "False",
								};
							}

							/// <summary>
							/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/AudioLevelMeter
							/// </summary>
							public partial class AudioLevelMeter
							{
								/// <summary>
								/// Value accessor
								/// </summary>
								public static string Value
								{
									get
									{
										// Looks up the AudioLevelMeter Key on every read, so this
										// class keeps no value between reads.
										return Util.GetValue(Key);
									}
								}

								/// <summary>
								/// Item accessor
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get
									{
										return Util.GetItem(Key);
									}
								}

								/// <summary>
								/// Enumerates valid values
								/// </summary>
								public static IEnumerable<string> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}

								public static bool TryParse(string value, out Bool key)
								{
									key = Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									// Reached only after ContainsValue found the string, so the
									// key returned is the one paired with it, for example
									// Bool.False for "False".
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Typed value accessor
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool value;
										if (!TryParse(Value, out value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}

								/// <summary>
								/// Update Value by typed value
								/// </summary>
								/// <param name="value">new value</param>
								public static void SetValue(Bool value)
								{
									// This typed overload round-trips through TypeValue only when
									// ToAlias yields text that matches _table.
									Item.Value = value.ToAlias();
								}
								/// <summary>
								/// Update Value by string
								/// </summary>
								/// <param name="value">new string</param>
								public static void SetValue(string value)
								{
									Item.Value = value == null ? null : value.ToString();
								}

								/// <summary>
								/// Create accessor instance
								/// </summary>
								public static Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.AudioLevelMeter, Third.Config.Bool> GetAccessor()
								{
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.AudioLevelMeter, Third.Config.Bool>();
								}

								/// <summary>
								/// key
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/AudioLevelMeter";		
								public static int SettingLevel = 100;
								/// <summary>
								/// table string <-> type
								/// </summary>
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									[Bool.True] = "True",
									[Bool.False] = "False",
								};
							}

							/// <summary>
							/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/UnderScan
							/// </summary>
							public partial class UnderScan
							{
								/// <summary>
								/// Value accessor
								/// </summary>
								public static string Value
								{
									get
									{
										return Util.GetValue(Key);
									}
								}

								/// <summary>
								/// Item accessor
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get
									{
										// Each read asks Util.GetItem for the item under the
										// UnderScan Key. Candidates and both SetValue overloads go
										// through this lookup.
										return Util.GetItem(Key);
									}
								}

								/// <summary>
								/// Enumerates valid values
								/// </summary>
								public static IEnumerable<string> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}

								public static bool TryParse(string value, out Bool key)
								{
									// Bool.True is only a placeholder for the out parameter. The
									// returned bool tells whether it was replaced by a real match.
									key = Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Typed value accessor
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool value;
										// A parsing failure becomes an exception here, while
										// TryParse itself never throws for unknown text.
										if (!TryParse(Value, out value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}

								/// <summary>
								/// Update Value by typed value
								/// </summary>
								/// <param name="value">new value</param>
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}
								/// <summary>
								/// Update Value by string
								/// </summary>
								/// <param name="value">new string</param>
								public static void SetValue(string value)
								{
									Item.Value = value == null ? null : value.ToString();
								}

								/// <summary>
								/// Create accessor instance
								/// </summary>
								public static Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.UnderScan, Third.Config.Bool> GetAccessor()
								{
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.UnderScan, Third.Config.Bool>();
								}

								/// <summary>
								/// key
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/UnderScan";		
								public static int SettingLevel = 100;
								/// <summary>
								/// table string <-> type
								/// </summary>
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									[Bool.True] = "True",
									[Bool.False] = "False",
								};
							}

							/// <summary>
							/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/Background
							/// </summary>
							public partial class Background
							{
								/// <summary>
								/// Value accessor
								/// </summary>
								public static string Value
								{
									get
									{
										// Reads Background's stored text, which is the same string
										// TypeValue parses.
										return Util.GetValue(Key);
									}
								}

								/// <summary>
								/// Item accessor
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get
									{
										return Util.GetItem(Key);
									}
								}

								/// <summary>
								/// Enumerates valid values
								/// </summary>
								public static IEnumerable<string> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}

								public static bool TryParse(string value, out Bool key)
								{
									key = Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									// Together with the line above, this makes two linear passes
									// over a two-entry table: ContainsValue to test, then
									// FirstOrDefault to fetch the key.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Typed value accessor
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool value;
										if (!TryParse(Value, out value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}

								/// <summary>
								/// Update Value by typed value
								/// </summary>
								/// <param name="value">new value</param>
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}
								/// <summary>
								/// Update Value by string
								/// </summary>
								/// <param name="value">new string</param>
								public static void SetValue(string value)
								{
									// Since value is already a string, ToString returns the same
									// text. The null test avoids calling ToString on null, which
									// would throw.
									Item.Value = value == null ? null : value.ToString();
								}

								/// <summary>
								/// Create accessor instance
								/// </summary>
								public static Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.Background, Third.Config.Bool> GetAccessor()
								{
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.Background, Third.Config.Bool>();
								}

								/// <summary>
								/// key
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/Background";		
								public static int SettingLevel = 100;
								/// <summary>
								/// table string <-> type
								/// </summary>
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									[Bool.True] = "True",
									[Bool.False] = "False",
								};
							}

							/// <summary>
							/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/ContentName
							/// </summary>
							public partial class ContentName
							{
								/// <summary>
								/// Value accessor
								/// </summary>
								public static string Value
								{
									get
									{
										return Util.GetValue(Key);
									}
								}

								/// <summary>
								/// Item accessor
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get
									{
										return Util.GetItem(Key);
									}
								}

								/// <summary>
								/// Enumerates valid values
								/// </summary>
								public static IEnumerable<string> Candidates
								{
									get
									{
										// Reads Item again, so Candidates reflects whatever the
										// item under the ContentName Key lists at the moment of
										// the call.
										return Item.Candidates;
									}
								}

								public static bool TryParse(string value, out Bool key)
								{
									key = Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Typed value accessor
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool value;
										// With a stored "False", TryParse succeeds and Bool.False
										// is returned. With an empty string it fails and this line
										// throws.
										if (!TryParse(Value, out value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}

								/// <summary>
								/// Update Value by typed value
								/// </summary>
								/// <param name="value">new value</param>
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}
								/// <summary>
								/// Update Value by string
								/// </summary>
								/// <param name="value">new string</param>
								public static void SetValue(string value)
								{
									Item.Value = value == null ? null : value.ToString();
								}

								/// <summary>
								/// Create accessor instance
								/// </summary>
								public static Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.ContentName, Third.Config.Bool> GetAccessor()
								{
									// Returns a new accessor per call, bound to ContentName and
									// Bool.
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.ContentName, Third.Config.Bool>();
								}

								/// <summary>
								/// key
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/ContentName";		
								public static int SettingLevel = 100;
								/// <summary>
								/// table string <-> type
								/// </summary>
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									[Bool.True] = "True",
									[Bool.False] = "False",
								};
							}

							/// <summary>
							/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/ChannelIndicator
							/// </summary>
							public partial class ChannelIndicator
							{
								/// <summary>
								/// Value accessor
								/// </summary>
								public static string Value
								{
									get
									{
										// Reads the raw string under the ChannelIndicator Key,
										// with no parsing, so text outside _table is returned as
										// is.
										return Util.GetValue(Key);
									}
								}

								/// <summary>
								/// Item accessor
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get
									{
										return Util.GetItem(Key);
									}
								}

								/// <summary>
								/// Enumerates valid values
								/// </summary>
								public static IEnumerable<string> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}

								public static bool TryParse(string value, out Bool key)
								{
									key = Third.Config.Bool.True;
									// "TRUE" or " True" fail here because the match against the
									// table values is exact.
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Typed value accessor
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool value;
										if (!TryParse(Value, out value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}

								/// <summary>
								/// Update Value by typed value
								/// </summary>
								/// <param name="value">new value</param>
								public static void SetValue(Bool value)
								{
									// The stored form of the Bool is whatever ToAlias produces;
									// reading it back through TypeValue requires that form to be
									// "True" or "False".
									Item.Value = value.ToAlias();
								}
								/// <summary>
								/// Update Value by string
								/// </summary>
								/// <param name="value">new string</param>
								public static void SetValue(string value)
								{
									Item.Value = value == null ? null : value.ToString();
								}

								/// <summary>
								/// Create accessor instance
								/// </summary>
								public static Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.ChannelIndicator, Third.Config.Bool> GetAccessor()
								{
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.ChannelIndicator, Third.Config.Bool>();
								}

								/// <summary>
								/// key
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/ChannelIndicator";		
								public static int SettingLevel = 100;
								/// <summary>
								/// table string <-> type
								/// </summary>
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									[Bool.True] = "True",
									[Bool.False] = "False",
								};
							}

							/// <summary>
							/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/Preview
							/// </summary>
							public partial class Preview
							{
								/// <summary>
								/// Value accessor
								/// </summary>
								public static string Value
								{
									get
									{
										// This Preview setting under Content is a Bool. It is
										// separate from the OsdTarget.Preview enum member further
										// down, which is a table entry and not a setting.
										return Util.GetValue(Key);
									}
								}

								/// <summary>
								/// Item accessor
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get
									{
										return Util.GetItem(Key);
									}
								}

								/// <summary>
								/// Enumerates valid values
								/// </summary>
								public static IEnumerable<string> Candidates
								{
									get
									{
										return Item.Candidates;
									}
								}

								public static bool TryParse(string value, out Bool key)
								{
									key = Third.Config.Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									// Returns true only after key was set from the table.
									return true;
								}
								/// <summary>
								/// Typed value accessor
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool value;
										if (!TryParse(Value, out value))
											throw new InvalidOperationException("No typed value for " + Value);
										return value;
									}
								}

								/// <summary>
								/// Update Value by typed value
								/// </summary>
								/// <param name="value">new value</param>
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}
								/// <summary>
								/// Update Value by string
								/// </summary>
								/// <param name="value">new string</param>
								public static void SetValue(string value)
								{
									// The Preview setting accepts any string here, so text other
									// than "True" or "False" is stored and later makes TypeValue
									// throw.
									Item.Value = value == null ? null : value.ToString();
								}

								/// <summary>
								/// Create accessor instance
								/// </summary>
								public static Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.Preview, Third.Config.Bool> GetAccessor()
								{
									return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.Content.Preview, Third.Config.Bool>();
								}

								/// <summary>
								/// key
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/Content/Preview";		
								public static int SettingLevel = 100;
								/// <summary>
								/// table string <-> type
								/// </summary>
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									[Bool.True] = "True",
									[Bool.False] = "False",
								};
							}
						}

						/// <summary>
						/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/OsdPosition
						/// * OSD location
						/// </summary>
						public partial class OsdPosition
						{
							/// <summary>
							/// Value accessor
							/// </summary>
							public static string Value
							{
								get
								{
									// Holds the position as text, which TypeValue converts using
									// the nine-name table below.
									return Util.GetValue(Key);
								}
							}

							/// <summary>
							/// Item accessor
							/// </summary>
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get
								{
									return Util.GetItem(Key);
								}
							}

							/// <summary>
							/// Enumerates valid values
							/// </summary>
							public static IEnumerable<string> Candidates
							{
								get
								{
									return Item.Candidates;
								}
							}

							/// <summary>
							/// Same lookup as the Bool settings but over nine entries. "LowerRight"
							/// gives OsdPosition.LowerRight, while "lowerright" or "Lower Right"
							/// returns false.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdPosition key)
							{
								// Placeholder for the out parameter: on failure the caller
								// receives UpperLeft together with false.
								key = Third.Config.OsdPosition.UpperLeft;
								if (!_table.ContainsValue(value)) return false;
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// Typed value accessor
							/// </summary>
							public static Third.Config.OsdPosition TypeValue
							{
								get
								{
									Third.Config.OsdPosition value;
									// Throws when the stored text is not one of the nine table
									// names, so while the store holds an unlisted name every
									// TypeValue read fails.
									if (!TryParse(Value, out value))
										throw new InvalidOperationException("No typed value for " + Value);
									return value;
								}
							}

							/// <summary>
							/// Update Value by typed value
							/// </summary>
							/// <param name="value">new value</param>
							public static void SetValue(Third.Config.OsdPosition value)
							{
								// Stores the ToAlias text, which TypeValue accepts back only if it
								// is one of the nine names in _table.
								Item.Value = value.ToAlias();
							}
							/// <summary>
							/// Update Value by string
							/// </summary>
							/// <param name="value">new string</param>
							public static void SetValue(string value)
							{
								// Writes without checking against the nine names, so the text is
								// validated only when TypeValue parses it.
								Item.Value = value == null ? null : value.ToString();
							}

							/// <summary>
							/// Create accessor instance
							/// </summary>
							public static Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdPosition, Third.Config.OsdPosition> GetAccessor()
							{
								// Returns a new accessor pairing this setting class with the
								// Third.Config.OsdPosition enum, the same pairing the R2 group
								// accessor builds.
								return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdPosition, Third.Config.OsdPosition>();
							}

							/// <summary>
							/// key
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/OsdPosition";		
							public static int SettingLevel = 100;
							/// <summary>
							/// table string <-> type
							/// </summary>
							private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>()
							{
								[Third.Config.OsdPosition.UpperLeft] = "UpperLeft",
								[Third.Config.OsdPosition.UpperCenter] = "UpperCenter",
								[Third.Config.OsdPosition.UpperRight] = "UpperRight",
								[Third.Config.OsdPosition.MiddleLeft] = "MiddleLeft",
								[Third.Config.OsdPosition.MiddleCenter] = "MiddleCenter",
								[Third.Config.OsdPosition.MiddleRight] = "MiddleRight",
								[Third.Config.OsdPosition.LowerLeft] = "LowerLeft",
								[Third.Config.OsdPosition.LowerCenter] = "LowerCenter",
								[Third.Config.OsdPosition.LowerRight] = "LowerRight",
							};
						}

						/// <summary>
						/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/OsdTarget
						/// * OSD display target.
						/// </summary>
						public partial class OsdTarget
						{
							/// <summary>
							/// Value accessor
							/// </summary>
							public static string Value
							{
								get
								{
									// Reads the target as raw text from the store, one of the six
									// names in the table below when the stored value is valid.
									return Util.GetValue(Key);
								}
							}

							/// <summary>
							/// Item accessor
							/// </summary>
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get
								{
									return Util.GetItem(Key);
								}
							}

							/// <summary>
							/// Enumerates valid values
							/// </summary>
							public static IEnumerable<string> Candidates
							{
								get
								{
									return Item.Candidates;
								}
							}

							/// <summary>
							/// Six table names map to OsdTarget members. For instance
							/// "MonitorOutputAndPreview" gives that member, and any text outside
							/// the six returns false.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdTarget key)
							{
								// On failure, key is left at OsdTarget.None alongside the false
								// result.
								key = Third.Config.OsdTarget.None;
								if (!_table.ContainsValue(value)) return false;
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// Typed value accessor
							/// </summary>
							public static Third.Config.OsdTarget TypeValue
							{
								get
								{
									Third.Config.OsdTarget value;
									// A stored "SdiOutputAndPreview" parses to that member, while
									// an unlisted name throws InvalidOperationException here.
									if (!TryParse(Value, out value))
										throw new InvalidOperationException("No typed value for " + Value);
									return value;
								}
							}

							/// <summary>
							/// Update Value by typed value
							/// </summary>
							/// <param name="value">new value</param>
							public static void SetValue(Third.Config.OsdTarget value)
							{
								// Writes the ToAlias text of the enum, which TypeValue reads back
								// only if it matches one of the six names.
								Item.Value = value.ToAlias();
							}
							/// <summary>
							/// Update Value by string
							/// </summary>
							/// <param name="value">new string</param>
							public static void SetValue(string value)
							{
								// Null is written as null and any other string unchanged, without
								// comparing it to the six table names.
								Item.Value = value == null ? null : value.ToString();
							}

							/// <summary>
							/// Create accessor instance
							/// </summary>
							public static Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdTarget, Third.Config.OsdTarget> GetAccessor()
							{
								// Returns a new accessor over this setting typed as
								// Third.Config.OsdTarget.
								return new Accessor<Third.Config.General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.OsdTarget, Third.Config.OsdTarget>();
							}

							/// <summary>
							/// key
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/OsdTarget";		
							public static int SettingLevel = 100;
							/// <summary>
							/// table string <-> type
							/// </summary>
							private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>()
							{
								[Third.Config.OsdTarget.None] = "None",
								[Third.Config.OsdTarget.Preview] = "Preview",
								[Third.Config.OsdTarget.MonitorOutput] = "MonitorOutput",
								[Third.Config.OsdTarget.SdiOutputAndPreview] = "SdiOutputAndPreview",
								[Third.Config.OsdTarget.MonitorOutputAndPreview] = "MonitorOutputAndPreview",
								[Third.Config.OsdTarget.All] = "All",
							};
						}

						/// <summary>
						/// General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/OsdSize
						/// * OSD Size
						/// </summary>
						public partial class OsdSize
						{
							/// <summary>
							/// key
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R2/OsdSize";		
							/// <summary>
							/// Value accessor
							/// </summary>
							public static string Value
							{
								// OsdSize declares its Key before these getters. Static field
								// initializers run before any getter can read Key, so the order
								// makes no difference.
								get
								{
									return Util.GetValue(Key);
								}
							}

							/// <summary>
							/// Item accessor
							/// </summary>
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get
								{
									// Looks up the OsdSize item by Key on each read, like the
									// other settings in this file.
									return Util.GetItem(Key);
								}
							}

							/// <summary>
							/// Enumerates valid values
							/// </summary>
							public static IEnumerable<string> Candidates
							{
								get
								{
									// Returns the candidates held by the OsdSize item; OsdSize has
									// no private table to compare them against.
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

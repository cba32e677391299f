/*
 * Gives static, typed access to a tree of configuration settings for monitor outputs M1 to M6,
 * each addressed by a slash-separated Key path that repeats the class nesting. Reads and writes go
 * through Config.Util: Value fetches a setting's stored string, Item fetches the item object that
 * SetValue writes through, and Group fetches the group object for M2 to M6. Each DisplayMode class
 * keeps a private table from OutputDisplayMode to display text, so that TryParse and TypeValue can
 * turn a stored string back into the enum. SetValue(OutputDisplayMode) stores value.ToAlias()
 * instead. GetAccessor methods and the GroupAccessor classes return new generic Accessor objects
 * whose type arguments name the setting class and, for DisplayMode, the enum. No setting value is
 * cached in these classes; every read of Value, Item or Group calls Config.Util again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
using Config = Cytaria.Config.Config;

public partial class General
{
	public partial class IOMode
	{
		public partial class IoTerminal_3in0outQL
		{
			public partial class MonitorOutputParameter
			{
				public partial class M1
				{
					public partial class DisplayMode
					{
						/// <summary>
						/// Builds a new accessor on each call; its second type argument,
						/// OutputDisplayMode, marks this setting as having an enum form besides its
						/// raw string.
						/// </summary>
						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>();
						}
						
						/// <summary>
						/// Config.Util finds the setting by this full path, and the string is
						/// independent of the class names, so renaming a class does not change the
						/// stored path and editing the string does not rename the class.
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M1/DisplayMode";
						/// <summary>
						/// SettingLevel is 100 for every setting declared in this file.
						/// </summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// Maps each enum member to the exact text that a stored value must equal;
						/// the two texts are distinct, so a search by text finds at most one key.
						/// </summary>
						private static readonly Dictionary<OutputDisplayMode,string> _table = new Dictionary<OutputDisplayMode,string>()
						{
							{ OutputDisplayMode.Program, @"PGM: Current video" },
							{ OutputDisplayMode.Preview, @"PVW: Next preview" },
						};
					}
				}

				/// <summary>
				/// M2 groups three child settings, Channel, Source and DisplayMode, under the group
				/// key M2.
				/// </summary>
				public class M2
				{
					/// <summary>
					/// Looks up the group with the group Key, not with the Key of any child
					/// setting, and does so again on every read.
					/// </summary>
					public static Group Group { get { return Config.Util.GetGroup(Key); } }

					/// <summary>
					/// Returns a new GroupAccessor whose properties hand out one accessor per child
					/// setting.
					/// </summary>
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					/// <summary>
					/// Each child key below extends this path by one segment, for example this path
					/// plus /Channel.
					/// </summary>
					public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M2";
					/// <summary>
					/// Passes M2 as the type argument to the generic GroupAccessor base; each
					/// property getter allocates a new Accessor, so two reads of Channel give two
					/// distinct objects.
					/// </summary>
					public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2>
					{
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.Channel> Channel
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.Channel>(); }
						}
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.Source> Source
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.Source>(); }
						}
						/// <summary>
						/// Only DisplayMode carries OutputDisplayMode as a second type argument,
						/// which matches the typed members its class offers; Channel and Source
						/// have string members only.
						/// </summary>
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> DisplayMode
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>(); }
						}
					}

					/// <summary>
					/// A plain string setting: Value reads it, Item exposes the underlying item,
					/// and SetValue writes through Item.
					/// </summary>
					public class Channel
					{
						/// <summary>
						/// Calls Config.Util.GetValue on every read; this class holds no copy of
						/// the value.
						/// </summary>
						public static string Value { get { return Config.Util.GetValue(Key); } }
						/// <summary>
						/// DebuggerBrowsable Never hides Item from the debugger's variable view, so
						/// inspecting the class in a debugger does not call Config.Util.GetItem.
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						/// <summary>
						/// A null argument is stored as null; for a non-null string ToString
						/// returns that same string, so the text is stored as given.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.Channel> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.Channel>();
						}
						
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M2/Channel";
						public static int SettingLevel = 100;
					}

					/// <summary>
					/// Has the same members as Channel and differs only in its Key.
					/// </summary>
					public class Source
					{
						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.Source> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.Source>();
						}
						
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M2/Source";
						public static int SettingLevel = 100;
					}

					/// <summary>
					/// Stores its value as text but also offers an OutputDisplayMode view through
					/// TryParse, TypeValue and the enum overload of SetValue.
					/// </summary>
					public class DisplayMode
					{
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M2/DisplayMode";
						public static int SettingLevel = 100;
						
						/// <summary>
						/// TryParse searches this table by value, so each text must stay unique; if
						/// two entries shared a text, the first one in enumeration order would win.
						/// </summary>
						private static readonly Dictionary<OutputDisplayMode,string> _table = new Dictionary<OutputDisplayMode,string>()
						{
							{ OutputDisplayMode.Program, @"PGM: Current video" },
							{ OutputDisplayMode.Preview, @"PVW: Next preview" },
						};

						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						/// <summary>
						/// Returns whatever Item.Candidates yields; nothing in this class ties that
						/// list to _table.
						/// </summary>
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>
						/// Compares the text with the table's values using ordinal, case-sensitive
						/// equality; for example "PVW: Next preview" sets key to Preview and
						/// returns true, while "pvw: next preview" returns false and leaves key as
						/// Program.
						/// </summary>
						public static bool TryParse(string value, out OutputDisplayMode key)
						{
							// An out parameter must be assigned before any return, so Program is
							// the value callers see when parsing fails.
							key = OutputDisplayMode.Program;
							// Without this check FirstOrDefault would yield a default pair whose
							// Key is the enum's zero value, and a miss could not be told from a
							// hit.
							if (!_table.ContainsValue(value)) return false;
							// The second scan picks the pair whose value equals the text; with two
							// entries the two scans cost at most four comparisons.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Parses the current stored text and throws InvalidOperationException
						/// naming that text when it matches no table entry.
						/// </summary>
						public static OutputDisplayMode TypeValue
						{
							get
							{
								OutputDisplayMode result;
								if (!TryParse(Value, out result))
									throw new InvalidOperationException(@"No typed value for " + Value);
								return result;
							}
						}
						/// <summary>
						/// Stores ToAlias() without consulting _table, so TypeValue reads the value
						/// back only if ToAlias yields one of the table's texts.
						/// </summary>
						public static void SetValue(OutputDisplayMode value)
						{
							Item.Value = value.ToAlias();
						}
						/// <summary>
						/// Writes the text unchecked; a value outside the table is accepted here
						/// and rejected only later, by TypeValue.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						/// <summary>
						/// Returns a new accessor typed with this class and OutputDisplayMode.
						/// </summary>
						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>();
						}
					}
				}

				/// <summary>
				/// M3 mirrors M2 member for member, with M3 in every key and type argument.
				/// </summary>
				public class M3
				{
					public static Group Group { get { return Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					/// <summary>
					/// Group key for M3; Channel, Source and DisplayMode below each append their
					/// own name to it.
					/// </summary>
					public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M3";
					public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3>
					{
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.Channel> Channel
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.Channel>(); }
						}
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.Source> Source
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.Source>(); }
						}
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> DisplayMode
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>(); }
						}
					}

					public class Channel
					{
						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.Channel> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.Channel>();
						}
						
						/// <summary>
						/// Channel key under M3; Config.Util looks items up by this full path.
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M3/Channel";
						public static int SettingLevel = 100;
					}

					public class Source
					{
						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.Source> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.Source>();
						}
						
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M3/Source";
						public static int SettingLevel = 100;
					}

					public class DisplayMode
					{
						/// <summary>
						/// Key and SettingLevel come before the table here, but none of the three
						/// static initialisers depends on another, so their textual order has no
						/// effect.
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M3/DisplayMode";
						public static int SettingLevel = 100;
						
						private static readonly Dictionary<OutputDisplayMode,string> _table = new Dictionary<OutputDisplayMode,string>()
						{
							{ OutputDisplayMode.Program, @"PGM: Current video" },
							{ OutputDisplayMode.Preview, @"PVW: Next preview" },
						};

						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>
						/// Same lookup as in M2: text present in _table sets key to its enum
						/// member, and any other text returns false with key left as Program.
						/// </summary>
						public static bool TryParse(string value, out OutputDisplayMode key)
						{
							key = OutputDisplayMode.Program;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static OutputDisplayMode TypeValue
						{
							get
							{
								OutputDisplayMode result;
								if (!TryParse(Value, out result))
									throw new InvalidOperationException(@"No typed value for " + Value);
								return result;
							}
						}
						public static void SetValue(OutputDisplayMode value)
						{
							// ToAlias is an extension on OutputDisplayMode; its result is written
							// without being checked against _table.
							Item.Value = value.ToAlias();
						}
						/// <summary>
						/// Passing null stores null in Item.Value; if Value then returns null,
						/// TypeValue throws, since null matches no table text.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>();
						}
					}
				}

				/// <summary>
				/// M4 repeats the M2 layout under its own group key.
				/// </summary>
				public class M4
				{
					/// <summary>
					/// Each read calls Config.Util.GetGroup with the M4 key.
					/// </summary>
					public static Group Group { get { return Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M4";
					/// <summary>
					/// Accessor properties for the children of M4; each getter allocates a new
					/// Accessor.
					/// </summary>
					public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4>
					{
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.Channel> Channel
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.Channel>(); }
						}
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.Source> Source
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.Source>(); }
						}
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> DisplayMode
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>(); }
						}
					}

					public class Channel
					{
						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.Channel> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.Channel>();
						}
						
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M4/Channel";
						public static int SettingLevel = 100;
					}

					public class Source
					{
						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.Source> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.Source>();
						}
						
						/// <summary>
						/// Source key under M4; it differs from the Channel key only in its last
						/// segment.
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M4/Source";
						public static int SettingLevel = 100;
					}

					public class DisplayMode
					{
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M4/DisplayMode";
						public static int SettingLevel = 100;
						
						/// <summary>
						/// The table is private, so outside code reaches it only through TryParse
						/// and TypeValue.
						/// </summary>
						private static readonly Dictionary<OutputDisplayMode,string> _table = new Dictionary<OutputDisplayMode,string>()
						{
							{ OutputDisplayMode.Program, @"PGM: Current video" },
							{ OutputDisplayMode.Preview, @"PVW: Next preview" },
						};

						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						public static bool TryParse(string value, out OutputDisplayMode key)
						{
							key = OutputDisplayMode.Program;
							if (!_table.ContainsValue(value)) return false;
							// ContainsValue has already matched, so the pair FirstOrDefault
							// returns is a real table entry and never the default pair.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Every read fetches Value again, so the result reflects the stored text
						/// at the time of the call.
						/// </summary>
						public static OutputDisplayMode TypeValue
						{
							get
							{
								OutputDisplayMode result;
								if (!TryParse(Value, out result))
									throw new InvalidOperationException(@"No typed value for " + Value);
								return result;
							}
						}
						public static void SetValue(OutputDisplayMode value)
						{
							Item.Value = value.ToAlias();
						}
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>();
						}
					}
				}

				/// <summary>
				/// M5 follows the same layout as M2 to M4 under its own group key.
				/// </summary>
				public class M5
				{
					public static Group Group { get { return Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M5";
					public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5>
					{
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.Channel> Channel
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.Channel>(); }
						}
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.Source> Source
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.Source>(); }
						}
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> DisplayMode
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>(); }
						}
					}

					public class Channel
					{
						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.Channel> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.Channel>();
						}
						
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M5/Channel";
						public static int SettingLevel = 100;
					}

					public class Source
					{
						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						/// <summary>
						/// Writes go through the Item property, so each SetValue also performs a
						/// Config.Util.GetItem lookup.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.Source> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.Source>();
						}
						
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M5/Source";
						public static int SettingLevel = 100;
					}

					public class DisplayMode
					{
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M5/DisplayMode";
						public static int SettingLevel = 100;
						
						/// <summary>
						/// Same Program and Preview texts as the other DisplayMode tables, so one
						/// stored text parses to the same enum member in every group.
						/// </summary>
						private static readonly Dictionary<OutputDisplayMode,string> _table = new Dictionary<OutputDisplayMode,string>()
						{
							{ OutputDisplayMode.Program, @"PGM: Current video" },
							{ OutputDisplayMode.Preview, @"PVW: Next preview" },
						};

						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						public static bool TryParse(string value, out OutputDisplayMode key)
						{
							key = OutputDisplayMode.Program;
							// For null text ContainsValue returns false, so TryParse returns false
							// instead of throwing.
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static OutputDisplayMode TypeValue
						{
							get
							{
								OutputDisplayMode result;
								// Fails for any text not in _table; the exception message appends
								// the text read from Value.
								if (!TryParse(Value, out result))
									throw new InvalidOperationException(@"No typed value for " + Value);
								return result;
							}
						}
						public static void SetValue(OutputDisplayMode value)
						{
							Item.Value = value.ToAlias();
						}
						/// <summary>
						/// Null and non-null text are both passed straight to Item.Value.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>();
						}
					}
				}

				public partial class M6
				{
					/// <summary>
					/// M6 has the same Group, GetAccessor and Key members as M2 to M5.
					/// </summary>
					public static Group Group { get { return Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M6";
					/// <summary>
					/// The DisplayMode property here returns the same accessor type as
					/// M6.DisplayMode.GetAccessor.
					/// </summary>
					public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6>
					{
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.Channel> Channel
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.Channel>(); }
						}
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.Source> Source
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.Source>(); }
						}
						public Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> DisplayMode
						{
							get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode>(); }
						}
					}

					/// <summary>
					/// Channel under M6, identical in shape to the Channel classes of the other
					/// groups.
					/// </summary>
					public class Channel
					{
						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.Channel> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.Channel>();
						}
						
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M6/Channel";
						public static int SettingLevel = 100;
					}

					/// <summary>
					/// Source under M6, read and written as a plain string.
					/// </summary>
					public class Source
					{
						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.Source> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.Source>();
						}
						
						public static string Key = @"General/IOMode/IoTerminal_3in0outQL/MonitorOutputParameter/M6/Source";
						public static int SettingLevel = 100;
					}

					public partial class DisplayMode
					{
						/// <summary>
						/// Reads the setting at Key, as the other DisplayMode classes do.
						/// </summary>
						public static string Value { get { return Config.Util.GetValue(Key); } }
						[DebuggerBrowsable(DebuggerBrowsableState.Never)] 
						public static Item Item { get { return Config.Util.GetItem(Key); } }
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>
						/// Relies on the texts in _table being distinct; it behaves like the
						/// versions in M2 to M5.
						/// </summary>
						public static bool TryParse(string value, out OutputDisplayMode key)
						{
							key = OutputDisplayMode.Program;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static OutputDisplayMode TypeValue
						{
							get
							{
								OutputDisplayMode result;
								// Throws InvalidOperationException when the stored text is not one
								// of the table's texts.
								if (!TryParse(Value, out result))
									throw new InvalidOperationException(@"No typed value for " + Value);
								return result;
							}
						}
                        /// <summary>
                        /// The enum overload stores value.ToAlias(); the string overload below
                        /// stores the text as given.
                        /// </summary>
                        public static void SetValue(OutputDisplayMode value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						/// <summary>
						/// Returns an accessor typed with M6.DisplayMode and OutputDisplayMode, the
						/// same type the DisplayMode property of the M6 GroupAccessor returns.
						/// </summary>
						public static Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> GetAccessor()
						{
							return new Accessor<General.IOMode.IoTerminal_3in0outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode>();
						}
					}
				}
			}
		}
	}
}
}

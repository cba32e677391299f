/*
 * Exposes the Enable, Format and SourceName settings of four NDI IP output groups (R3, P1, P2, P3)
 * as static typed wrappers over a config store addressed by slash-separated path keys. Each group
 * and setting class holds its own Key, and every read of Group, Item or Value calls
 * Cytaria.Config.Config.Util with that key, so nothing is cached here and a change written through
 * the store shows on the next read. Enable and Format convert between stored text and an enum
 * through a private table: TypeValue reads Value and parses it with TryParse, and the enum
 * SetValue writes text back through ToAlias. SourceName is plain text with no parsing.
 * GroupAccessor and GetAccessor hand out new accessor objects that take the setting class as a
 * type argument.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Third.Common;
using Cytaria.Config;

namespace Third.Config
{
#pragma warning disable 1591, 1592	// disble warnings of missing comment on public variables and classes

public partial class General
{
	public partial class IOMode
	{
		public partial class IoTerminal_0in2outQL_Alpha
		{
			public partial class Ip
			{
				public partial class Output
				{
					public partial class Ndi
					{
						/// <summary>
						/// Groups the three settings of the R3 output; each nested setting's Key is
						/// this group's Key plus "/" and the setting name.
						/// </summary>
						public class R3
						{
							/// <summary>
							/// Looked up on every access by passing Key to GetGroup, so callers
							/// that need the group several times can hold the result rather than
							/// repeat the lookup.
							/// </summary>
							public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

							/// <summary>
							/// A public static field rather than a constant, so it can be
							/// reassigned at run time, which would redirect Group without touching
							/// the nested setting keys.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R3";

							/// <summary>
							/// Returns a new GroupAccessor on each call; the accessors hold no
							/// state of their own in this code, so separate instances are
							/// interchangeable.
							/// </summary>
							public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

							/// <summary>
							/// Ties the group to its settings by type: each property builds an
							/// Accessor whose first type argument is the nested setting class, and
							/// the enum type argument for Enable and Format matches that class's
							/// TryParse output.
							/// </summary>
							public class GroupAccessor : GroupAccessor<R3>
							{
								/// <summary>
								/// A new Accessor object is built on every property read.
								/// </summary>
								public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
								public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
								public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }       
							}
				
							/// <summary>
							/// On/Off switch for the R3 output, stored as text and read as
							/// ToggleState.
							/// </summary>
							public class Enable
							{
								/// <summary>
								/// Raw stored text, fetched again on every read; it may be text
								/// that TryParse rejects, since SetValue(string) writes without
								/// checking.
								/// </summary>
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								/// <summary>
								/// Hides Item in the debugger, so that inspecting the class does
								/// not trigger a store lookup.
								/// </summary>
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								/// <summary>
								/// The allowed values as the store reports them; TryParse does not
								/// consult this list, only the private table.
								/// </summary>
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								/// <summary>
								/// Matches the text exactly against the table values, using
								/// case-sensitive ordinal string equality: "On" gives
								/// ToggleState.On and true, while "on", "ON", "" or null give
								/// false.
								/// </summary>
								public static Boolean TryParse(string value, out ToggleState key)
								{
									// The out parameter must be set on every path, so a failed
									// parse leaves key at ToggleState.On; callers must check the
									// return value before using key.
									key = ToggleState.On;
									// ContainsValue scans all entries; it also accepts null and
									// simply returns false, so a missing stored value does not
									// throw here.
									if (!_table.ContainsValue(value)) return false;
									// The check above guarantees a match, so FirstOrDefault never
									// falls back to the default pair; with "Off" the scan yields
									// the pair (Off, "Off") and key becomes ToggleState.Off.
									key =  _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Throws InvalidOperationException when the stored text is not in
								/// the table, e.g. stored "on" gives the message "No typed value
								/// for on"; use TryParse(Value, ...) where an unset or odd value
								/// must be tolerated.
								/// </summary>
								public static ToggleState TypeValue { get { return TryParse(Value, out var t) ? t : throw new InvalidOperationException( "No typed value for " + Value); } }
								/// <summary>
								/// Writes the enum through ToAlias; TypeValue only round-trips if
								/// that text equals the table entry for the same enum value.
								/// </summary>
								public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
								/// <summary>
								/// Writes the text unchecked; null is passed through as null
								/// because of the null-conditional call, and a later TypeValue read
								/// throws if the text is not "On" or "Off".
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								/// <summary>
								/// Same result as GroupAccessor.Enable, reachable without going
								/// through the group.
								/// </summary>
								public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }

								/// <summary>
								/// Full path of this setting in the store; it must stay the group
								/// Key plus "/Enable" to keep the hierarchy consistent.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R3/Enable";
								/// <summary>
								/// Every setting in this code carries the same level of 100.
								/// </summary>
								public static Int32 SettingLevel = 100;
								/// <summary>
								/// Holds the only texts TryParse accepts; a ToggleState member
								/// missing here can still be written by SetValue but will not read
								/// back through TypeValue.
								/// </summary>
								private static Dictionary<ToggleState, String> _table = new Dictionary<ToggleState, String>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
							}

							/// <summary>
							/// Output format selector for R3, read as IpOutputFormat; its table has
							/// a single entry.
							/// </summary>
							public class Format
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								/// <summary>
								/// With one table entry, exactly "NDI" parses to true; any other
								/// text, including "ndi", returns false.
								/// </summary>
								public static Boolean TryParse(string value, out IpOutputFormat key)
				                {
					                // Default left in key when parsing fails; it equals the only
					                // successful result, so only the return value tells the two
					                // cases apart.
					                key = IpOutputFormat.NDI;
					                if (!_table.ContainsValue(value)) return false;
					                key =  _table.FirstOrDefault(s => s.Value == value).Key;
					                return true;
				                }
								/// <summary>
								/// Yields IpOutputFormat.NDI when the stored text is "NDI" and
								/// throws InvalidOperationException otherwise.
								/// </summary>
								public static IpOutputFormat TypeValue { get { return TryParse(Value, out var t) ? t : throw new InvalidOperationException( "No typed value for " + Value); } }
								public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }

								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R3/Format";
								public static Int32 SettingLevel = 100;
								/// <summary>
								/// Adding another IpOutputFormat to TryParse and TypeValue means
								/// adding its text here.
								/// </summary>
								private static Dictionary<IpOutputFormat, String> _table = new Dictionary<IpOutputFormat, String>() { { IpOutputFormat.NDI, "NDI" }, };
							}

							/// <summary>
							/// Free-text name for the R3 output; there is no table or enum, so any
							/// string, including null, is stored as given.
							/// </summary>
							public class SourceName
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								/// <summary>
								/// The only write path for this setting; no Candidates list or
								/// typed value is offered.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }

								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R3/SourceName";
								public static Int32 SettingLevel = 100;
							}
						}


						/// <summary>
						/// Same layout as R3 for the P1 output; only the keys differ, all rooted at
						/// ".../Ndi/P1".
						/// </summary>
						public class P1
						{
							public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P1";

							public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

							public class GroupAccessor : GroupAccessor<P1>
							{
								public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
								public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
								public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }       
							}
				
							public class Enable
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static Boolean TryParse(string value, out ToggleState key)
								{
									// For P1, a stored "Off" under ".../Ndi/P1/Enable" parses to
									// ToggleState.Off; a stored "Yes" returns false with key left
									// at On.
									key = ToggleState.On;
									if (!_table.ContainsValue(value)) return false;
									key =  _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static ToggleState TypeValue { get { return TryParse(Value, out var t) ? t : throw new InvalidOperationException( "No typed value for " + Value); } }
								public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }

								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P1/Enable";
								public static Int32 SettingLevel = 100;
								private static Dictionary<ToggleState, String> _table = new Dictionary<ToggleState, String>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
							}

							public class Format
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static Boolean TryParse(string value, out IpOutputFormat key)
				                {
					                key = IpOutputFormat.NDI;
					                if (!_table.ContainsValue(value)) return false;
					                key =  _table.FirstOrDefault(s => s.Value == value).Key;
					                return true;
				                }
								/// <summary>
								/// Reads ".../Ndi/P1/Format" through GetValue on every access and
								/// throws when that text is not "NDI".
								/// </summary>
								public static IpOutputFormat TypeValue { get { return TryParse(Value, out var t) ? t : throw new InvalidOperationException( "No typed value for " + Value); } }
								public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }

								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P1/Format";
								public static Int32 SettingLevel = 100;
								private static Dictionary<IpOutputFormat, String> _table = new Dictionary<IpOutputFormat, String>() { { IpOutputFormat.NDI, "NDI" }, };
							}

							public class SourceName
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }

								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P1/SourceName";
								public static Int32 SettingLevel = 100;
							}
						}

						/// <summary>
						/// Same layout as R3 for the P2 output, with keys rooted at ".../Ndi/P2".
						/// </summary>
						public class P2
						{
							public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P2";

							public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

							public class GroupAccessor : GroupAccessor<P2>
							{
								public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
								public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
								public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }       
							}
				
							public class Enable
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static Boolean TryParse(string value, out ToggleState key)
								{
									key = ToggleState.On;
									if (!_table.ContainsValue(value)) return false;
									key =  _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Reads the text at ".../Ndi/P2/Enable" and converts it; a stored
								/// empty string fails the table check and throws.
								/// </summary>
								public static ToggleState TypeValue { get { return TryParse(Value, out var t) ? t : throw new InvalidOperationException( "No typed value for " + Value); } }
								public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }

								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P2/Enable";
								public static Int32 SettingLevel = 100;
								private static Dictionary<ToggleState, String> _table = new Dictionary<ToggleState, String>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
							}
				
							public class Format
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static Boolean TryParse(string value, out IpOutputFormat key)
								{
									key = IpOutputFormat.NDI;
									if (!_table.ContainsValue(value)) return false;
									key =  _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static IpOutputFormat TypeValue { get { return TryParse(Value, out var t) ? t : throw new InvalidOperationException( "No typed value for " + Value); } }
								public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }

								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P2/Format";
								public static Int32 SettingLevel = 100;
								private static Dictionary<IpOutputFormat, String> _table = new Dictionary<IpOutputFormat, String>() { { IpOutputFormat.NDI, "NDI" }, };
							}
				
							public class SourceName
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								/// <summary>
								/// Overwrites the text at ".../Ndi/P2/SourceName"; SetValue(null)
								/// stores null.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }

								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P2/SourceName";
								public static Int32 SettingLevel = 100;
							}
						}

						public partial class P3
						{
							/// <summary>
							/// P3 is declared partial and follows the same layout, with keys rooted
							/// at ".../Ndi/P3".
							/// </summary>
							public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P3";

							public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

							/// <summary>
							/// Gives the same three accessor properties as the other groups, typed
							/// against P3's nested classes.
							/// </summary>
							public class GroupAccessor : GroupAccessor<P3>
							{
								public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
								public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
								public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }       
							}
				
							public class Enable
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static Boolean TryParse(string value, out ToggleState key)
								{
									key = ToggleState.On;
									if (!_table.ContainsValue(value)) return false;
									key =  _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Uses P3's own table, so the accepted texts are the same "On" and
								/// "Off" as in the other groups.
								/// </summary>
								public static ToggleState TypeValue { get { return TryParse(Value, out var t) ? t : throw new InvalidOperationException( "No typed value for " + Value); } }
								public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }

								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P3/Enable";
								public static Int32 SettingLevel = 100;
								private static Dictionary<ToggleState, String> _table = new Dictionary<ToggleState, String>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
							}

							public class Format
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static Boolean TryParse(string value, out IpOutputFormat key)
				                {
					                key = IpOutputFormat.NDI;
					                if (!_table.ContainsValue(value)) return false;
					                key =  _table.FirstOrDefault(s => s.Value == value).Key;
					                return true;
				                }
								public static IpOutputFormat TypeValue { get { return TryParse(Value, out var t) ? t : throw new InvalidOperationException( "No typed value for " + Value); } }
								public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }

								/// <summary>
								/// Path of P3's format setting, the group Key plus "/Format".
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/P3/Format";
								public static Int32 SettingLevel = 100;
								private static Dictionary<IpOutputFormat, String> _table = new Dictionary<IpOutputFormat, String>() { { IpOutputFormat.NDI, "NDI" }, };
							}

							public partial class SourceName
							{
								/// <summary>
								/// Returns the stored text by passing Key to GetValue on every
								/// read, as the other SourceName classes do; it is not parsed or
								/// checked.
								/// </summary>
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							}
						}
					}
				}
			}
		}
	}
}

#pragma warning restore 1591, 1592	// Restore warnings of missing comment on public variables and classes.
}

/*
 * Exposes the settings under the IoTerminal_2in1outQL I/O mode as nested static classes. Each
 * class is bound to a slash-separated path Key, which it hands to Cytaria.Config.Config.Util on
 * every read and write. Leaf classes read the stored string through Value and write through Item.
 * Enumerated leaves also translate between the stored string and an enum member through a private
 * _table of labels. Group classes return the Group for their path and build GroupAccessor objects,
 * so callers can walk from MonitorOutputParameter through M1 to M8 down to Channel, Source and
 * DisplayMode. Nothing is cached: every property access queries the store again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;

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
					public partial class P1
					{
						public partial class OsdPosition
						{
							/// <summary>
							/// Path of the P1 OSD position entry in the config store. Every access
							/// in this class passes it on, so editing it points the class at a
							/// different entry.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/OsdPosition";
							public static int SettingLevel = 100;
							
							/// <summary>
							/// Pairs each of the nine OsdPosition members with the exact string
							/// stored for it. Lookups elsewhere in this file go from the string
							/// back to the member, so each label must stay unique.
							/// </summary>
							private static Dictionary<global::Third.Config.OsdPosition, string> _table = new Dictionary<global::Third.Config.OsdPosition, string>()
								{{global::Third.Config.OsdPosition.UpperLeft, "UpperLeft"}, {global::Third.Config.OsdPosition.UpperCenter, "UpperCenter"}, {global::Third.Config.OsdPosition.UpperRight, "UpperRight"}, {global::Third.Config.OsdPosition.MiddleLeft, "MiddleLeft"}, {global::Third.Config.OsdPosition.MiddleCenter, "MiddleCenter"}, {global::Third.Config.OsdPosition.MiddleRight, "MiddleRight"}, {global::Third.Config.OsdPosition.LowerLeft, "LowerLeft"}, {global::Third.Config.OsdPosition.LowerCenter, "LowerCenter"}, {global::Third.Config.OsdPosition.LowerRight, "LowerRight"}};
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new accessor on each call, typed with both this class and
							/// the OsdPosition enum. Two calls give two separate objects.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition>();
						}
						
						public partial class OsdTarget
						{
							/// <summary>
							/// Path of the P1 OSD target entry. Value, Item, Candidates and both
							/// SetValue overloads all resolve through this one string.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/OsdTarget";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Reads the stored string from the store on each access and keeps
								// no local copy. Two reads can differ if another writer changes
								// the entry between them.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Looks up the Item by Key on each access. Both SetValue overloads
								// assign through this getter, so a write lands on whatever item
								// the store returns for the key at that moment.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// get values for candidates.
							/// </summary>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates
							{
								// The candidate strings come from the store's Item, not from
								// _table. The store's list can therefore offer a string that
								// TryParse rejects.
								get { return Item.Candidates; }
							}
							/// <summary>
							/// *** Do not use ***
							/// </summary>
							public static bool TryParse(string value, out global::Third.Config.OsdTarget key)
							{
								// Assigns None before the check, so the out value is defined on
								// the failure path. None is also a real table entry: a failed
								// parse and a stored "None" both yield None, and only the returned
								// bool tells them apart.
								key = global::Third.Config.OsdTarget.None;
								// ContainsValue compares labels with ordinal, case-sensitive
								// string equality: "Preview" passes but "preview" fails. A null
								// input returns false, because no label in the table is null.
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								// A linear reverse scan over the six pairs. The check above
								// guarantees a match exists, and the labels are unique, so
								// FirstOrDefault returns the single matching member rather than
								// the default pair.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// get typed value.
							/// </summary>
							public static global::Third.Config.OsdTarget TypeValue
							{
								get
								{
									global::Third.Config.OsdTarget result;
									// Reads the stored string and parses it. Any string outside
									// the table, including null or empty, ends in an exception
									// instead of a fallback member.
									if (!TryParse(Value, out result))
									{
										// Building the message reads Value a second time, which is
										// a second store query. It may show a different string
										// than the one that failed to parse.
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}
							
							/// <summary>
							/// Six targets, each stored under a label equal to its member name. For
							/// example, "SdiOutputAndPreview" parses to
							/// OsdTarget.SdiOutputAndPreview.
							/// </summary>
							private static Dictionary<global::Third.Config.OsdTarget, string> _table = new Dictionary<global::Third.Config.OsdTarget, string>()
								{{global::Third.Config.OsdTarget.None, "None"}, {global::Third.Config.OsdTarget.Preview, "Preview"}, {global::Third.Config.OsdTarget.MonitorOutput, "MonitorOutput"}, {global::Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview"}, {global::Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview"}, {global::Third.Config.OsdTarget.All, "All"}};
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(global::Third.Config.OsdTarget value) { Item.Value = value.ToAlias(); }
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new accessor pairing this class with the OsdTarget enum,
							/// the same shape as the one the OSD position class creates.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>();
						}
						
						public partial class OsdSize
						{
							/// <summary>
							/// Path of the P1 OSD size entry, a sibling of OsdTarget under the same
							/// P1 path.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/OsdParameter/P1/OsdSize";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Returns the raw stored string. Callers that need the enum go
								// through TypeValue, which parses this string.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Resolved from the store each time it is read. Both SetValue
								// overloads and Candidates depend on it.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// get values for candidates.
							/// </summary>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates
							{
								// Passes through the Item's candidate list unchanged, so the
								// allowed strings are defined by the store.
								get { return Item.Candidates; }
							}
							/// <summary>
							/// *** Do not use ***
							/// </summary>
							public static bool TryParse(string value, out global::Third.Config.OsdSize key)
							{
								// Defaults the out value to Large. For example, TryParse("Tiny",
								// out k) returns false with k equal to Large, which matches a
								// successful parse of "Large" except for the bool.
								key = global::Third.Config.OsdSize.Large;
								// The match is exact and case-sensitive, so "large" and " Large"
								// (with a leading space) both return false.
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								// Runs only after presence is confirmed, so the scan of the three
								// entries always ends on the matching pair.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// get typed value.
							/// </summary>
							public static global::Third.Config.OsdSize TypeValue
							{
								get
								{
									global::Third.Config.OsdSize result;
									// A stored string such as "Small" gives OsdSize.Small.
									// Anything outside the three labels throws.
									if (!TryParse(Value, out result))
									{
										// The message concatenates a fresh read of Value. A null
										// value appears as an empty string in the text.
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}
							
							/// <summary>
							/// Three sizes, each stored under its member name.
							/// </summary>
							private static Dictionary<global::Third.Config.OsdSize, string> _table = new Dictionary<global::Third.Config.OsdSize, string>()
								{{global::Third.Config.OsdSize.Large, "Large"}, {global::Third.Config.OsdSize.Medium, "Medium"}, {global::Third.Config.OsdSize.Small, "Small"}};
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(global::Third.Config.OsdSize value) { Item.Value = value.ToAlias(); }
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Creates a new accessor on each call, pairing this class with the
							/// OsdSize enum.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize>();
						}
					}
				}
				
				public partial class MonitorOutputParameter
				{
					/// <summary>
					/// Path of the group node. Each child key below appends "/M1", "/M2" and so on,
					/// and then the setting name.
					/// </summary>
					public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter";
					/// <summary>
					/// get current Group
					/// </summary>
					public static Cytaria.Config.Group Group
					{
						// Fetches the group from the store on each access and holds no reference
						// to it.
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}
					
					/// <summary>
					/// Creates a new GroupAccessor on each call. Its properties in turn create
					/// child accessors on each read.
					/// </summary>
					public static GroupAccessor GetAccessor() => new GroupAccessor();
					
					public partial class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter>
					{
						/// <summary>
						/// Each read constructs a new child accessor with no cache, so reading M1
						/// twice yields two distinct objects over the same store entries.
						/// </summary>
						public M1.GroupAccessor M1 => new M1.GroupAccessor();
						
						public M2.GroupAccessor M2 => new M2.GroupAccessor();
						
						public M3.GroupAccessor M3 => new M3.GroupAccessor();
						
						public M4.GroupAccessor M4 => new M4.GroupAccessor();
						
						public M5.GroupAccessor M5 => new M5.GroupAccessor();
						
						public M6.GroupAccessor M6 => new M6.GroupAccessor();
						
						public M7.GroupAccessor M7 => new M7.GroupAccessor();
						
						/// <summary>
						/// The last of eight child groups exposed here. Each follows the same
						/// pattern, and each child's own GroupAccessor is created on demand.
						/// </summary>
						public M8.GroupAccessor M8 => new M8.GroupAccessor();
						
					}
					
					public partial class M1
					{
						/// <summary>
						/// Path of group M1, formed as the parent key plus "/M1". Its three
						/// settings extend it further.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M1";
						/// <summary>
						/// get current Group
						/// </summary>
						public static Cytaria.Config.Group Group
						{
							// Looked up on each access, like every Group and Item getter in this
							// file.
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}
						
						/// <summary>
						/// Returns a new M1 accessor, the same type that the parent's M1 property
						/// creates.
						/// </summary>
						public static GroupAccessor GetAccessor() => new GroupAccessor();
						
						public partial class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1>
						{
							/// <summary>
							/// Channel and Source use the single-parameter Accessor because they
							/// carry no enum mapping. DisplayMode pairs with OutputDisplayMode
							/// because it has a parse table.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.Channel> Channel => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.Channel>();
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.Source> Source => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.Source>();
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.DisplayMode, Third.Config.OutputDisplayMode> DisplayMode => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.DisplayMode, Third.Config.OutputDisplayMode>();
						}
						
						public partial class Channel
						{
							/// <summary>
							/// Path of the M1 channel entry. The setting is plain text, with no
							/// candidates or enum table.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M1/Channel";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Returns the stored string as is, since no typed view exists for
								// this setting.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Resolved from the store on each access. SetValue writes through
								// it.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new single-parameter accessor for the M1 channel.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.Channel> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.Channel>();
						}
						
						public partial class Source
						{
							/// <summary>
							/// Path of the M1 source entry, also a plain string setting.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M1/Source";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Reads from the store on each access.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// The target of SetValue. Passing null to SetValue stores null
								// here, because value?.ToString() yields null.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new untyped accessor for the M1 source.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.Source> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.Source>();
						}
						
						public partial class DisplayMode
						{
							/// <summary>
							/// Path of the M1 display mode entry, the only enumerated setting in
							/// the M1 group.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M1/DisplayMode";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Returns the stored label string. Parsing it to an enum happens
								// only in TryParse and TypeValue.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Looked up afresh on each read. Candidates and both SetValue
								// overloads go through it.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// get values for candidates.
							/// </summary>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates
							{
								// The strings offered here come from the store, independent of the
								// two labels in _table.
								get { return Item.Candidates; }
							}
							/// <summary>
							/// *** Do not use ***
							/// </summary>
							public static bool TryParse(string value, out global::Third.Config.OutputDisplayMode key)
							{
								// Defaults the out value to Program, so a failed parse and a real
								// Program look the same except for the returned bool.
								key = global::Third.Config.OutputDisplayMode.Program;
								// Only the full labels match: TryParse("Program") returns false,
								// while "PGM: Current video" succeeds. Case and spacing must match
								// exactly.
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								// Reached only after the label is known to exist, so this resolves
								// to Program or Preview.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// get typed value.
							/// </summary>
							public static global::Third.Config.OutputDisplayMode TypeValue
							{
								get
								{
									global::Third.Config.OutputDisplayMode result;
									// For example, a stored "PVW: Next preview" returns
									// OutputDisplayMode.Preview. Any other string throws.
									if (!TryParse(Value, out result))
									{
										// The message re-reads Value, which means another store
										// query.
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}
							
							/// <summary>
							/// Unlike the other tables in this file, the stored strings here are
							/// descriptive labels, not member names. For example, Program is stored
							/// as "PGM: Current video".
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>()
								{{OutputDisplayMode.Program, "PGM: Current video"}, {OutputDisplayMode.Preview, "PVW: Next preview"}};
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(global::Third.Config.OutputDisplayMode value) { Item.Value = value.ToAlias(); }
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new accessor pairing M1 display mode with
							/// OutputDisplayMode.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M1.DisplayMode, Third.Config.OutputDisplayMode>();
						}
					}
					
					public partial class M2
					{
						/// <summary>
						/// Path of group M2. Its children mirror M1's under "/M2".
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M2";
						/// <summary>
						/// get current Group
						/// </summary>
						public static Cytaria.Config.Group Group
						{
							// Fetched from the store on each access.
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}
						
						/// <summary>
						/// Returns a new M2 accessor on each call.
						/// </summary>
						public static GroupAccessor GetAccessor() => new GroupAccessor();
						
						public partial class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2>
						{
							/// <summary>
							/// Same shape as M1's accessor: two untyped settings and one enum-typed
							/// setting.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.Channel> Channel => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.Channel>();
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.Source> Source => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.Source>();
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.DisplayMode, Third.Config.OutputDisplayMode> DisplayMode => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.DisplayMode, Third.Config.OutputDisplayMode>();
						}
						
						public partial class Channel
						{
							/// <summary>
							/// Path of the M2 channel entry.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M2/Channel";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Reads the raw string on each access.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Resolved per access and used by SetValue.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new accessor for the M2 channel.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.Channel> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.Channel>();
						}
						
						public partial class Source
						{
							/// <summary>
							/// Path of the M2 source entry.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M2/Source";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Reads from the store on each access.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Resolved per access. A null passed to SetValue is stored as
								// null.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new accessor for the M2 source.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.Source> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.Source>();
						}
						
						public partial class DisplayMode
						{
							/// <summary>
							/// Path of the M2 display mode entry.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M2/DisplayMode";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Returns the stored label string.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Looked up per access.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// get values for candidates.
							/// </summary>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates
							{
								// Passes through the store's candidate list.
								get { return Item.Candidates; }
							}
							/// <summary>
							/// *** Do not use ***
							/// </summary>
							public static bool TryParse(string value, out global::Third.Config.OutputDisplayMode key)
							{
								// Program is the fallback value when the parse fails.
								key = global::Third.Config.OutputDisplayMode.Program;
								// Exact ordinal match against the two labels. Null and empty
								// strings return false.
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								// The presence check above guarantees this finds the entry.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// get typed value.
							/// </summary>
							public static global::Third.Config.OutputDisplayMode TypeValue
							{
								get
								{
									global::Third.Config.OutputDisplayMode result;
									// Throws on any string outside the two labels, so a store
									// value of "Preview" alone is rejected.
									if (!TryParse(Value, out result))
									{
										// The message is built from a second read of Value.
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}
							
							/// <summary>
							/// Same two labels as M1. The entries must stay distinct for the
							/// reverse lookup to be unambiguous.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>()
								{{OutputDisplayMode.Program, "PGM: Current video"}, {OutputDisplayMode.Preview, "PVW: Next preview"}};
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(global::Third.Config.OutputDisplayMode value) { Item.Value = value.ToAlias(); }
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new typed accessor for M2 display mode.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M2.DisplayMode, Third.Config.OutputDisplayMode>();
						}
					}
					
					public partial class M3
					{
						/// <summary>
						/// Path of group M3.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M3";
						/// <summary>
						/// get current Group
						/// </summary>
						public static Cytaria.Config.Group Group
						{
							// Group lookup on each access.
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}
						
						/// <summary>
						/// Returns a new M3 accessor.
						/// </summary>
						public static GroupAccessor GetAccessor() => new GroupAccessor();
						
						public partial class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3>
						{
							/// <summary>
							/// Each property read builds a new accessor for the corresponding M3
							/// setting.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.Channel> Channel => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.Channel>();
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.Source> Source => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.Source>();
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.DisplayMode, Third.Config.OutputDisplayMode> DisplayMode => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.DisplayMode, Third.Config.OutputDisplayMode>();
						}
						
						public partial class Channel
						{
							/// <summary>
							/// Path of the M3 channel entry.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M3/Channel";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Reads the raw string from the store.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Resolved per access.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new accessor for the M3 channel.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.Channel> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.Channel>();
						}
						
						public partial class Source
						{
							/// <summary>
							/// Path of the M3 source entry.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M3/Source";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Reads the raw string from the store.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Resolved per access. SetValue writes here.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new accessor for the M3 source.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.Source> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.Source>();
						}
						
						public partial class DisplayMode
						{
							/// <summary>
							/// Path of the M3 display mode entry.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M3/DisplayMode";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Returns the stored label.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Looked up per access.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// get values for candidates.
							/// </summary>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates
							{
								// Candidates come from the store's Item.
								get { return Item.Candidates; }
							}
							/// <summary>
							/// *** Do not use ***
							/// </summary>
							public static bool TryParse(string value, out global::Third.Config.OutputDisplayMode key)
							{
								// Program is written first, so the out value is defined on
								// failure.
								key = global::Third.Config.OutputDisplayMode.Program;
								// Case-sensitive exact match against the two labels.
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								// Resolves to the single member whose label matched.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// get typed value.
							/// </summary>
							public static global::Third.Config.OutputDisplayMode TypeValue
							{
								get
								{
									global::Third.Config.OutputDisplayMode result;
									// Parses the current stored string and throws if it is not one
									// of the two labels.
									if (!TryParse(Value, out result))
									{
										// The message includes a fresh read of Value.
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}
							
							/// <summary>
							/// Maps Program and Preview to their descriptive labels.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>()
								{{OutputDisplayMode.Program, "PGM: Current video"}, {OutputDisplayMode.Preview, "PVW: Next preview"}};
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(global::Third.Config.OutputDisplayMode value) { Item.Value = value.ToAlias(); }
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new typed accessor for M3 display mode.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M3.DisplayMode, Third.Config.OutputDisplayMode>();
						}
					}
					
					public partial class M4
					{
						/// <summary>
						/// Path of group M4.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M4";
						/// <summary>
						/// get current Group
						/// </summary>
						public static Cytaria.Config.Group Group
						{
							// Group lookup on each access.
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}
						
						/// <summary>
						/// Returns a new M4 accessor.
						/// </summary>
						public static GroupAccessor GetAccessor() => new GroupAccessor();
						
						public partial class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M4>
						{
							/// <summary>
							/// Exposes M4's three settings. Each property read creates a new
							/// accessor.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M4.Channel> Channel => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M4.Channel>();
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M4.Source> Source => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M4.Source>();
							public Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M4.DisplayMode, Third.Config.OutputDisplayMode> DisplayMode => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M4.DisplayMode, Third.Config.OutputDisplayMode>();
						}
						
						public partial class Channel
						{
							/// <summary>
							/// Path of the M4 channel entry.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M4/Channel";
							public static int SettingLevel = 100;
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Reads the raw string from the store.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
							/// <summary>
							/// get current Item.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item
							{
								// Resolved per access.
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}
							/// <summary>
							/// Set new value.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							
							/// <summary>
							/// Returns a new accessor for the M4 channel.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M4.Channel> GetAccessor() => new Accessor<General.IOMode.IoTerminal_2in1outQL.MonitorOutputParameter.M4.Channel>();
						}
						
						public partial class Source
						{
							/// <summary>
							/// read current value.
							/// </summary>
							public static string Value
							{
								// Reads the M4 source entry through Key, querying the store on
								// each access like the other Value getters.
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
}

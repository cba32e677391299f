/*
 * Maps a tree of configuration entries onto static nested classes. Each class holds a
 * slash-separated Key and reads or writes its entry through Cytaria.Config.Config.Util on every
 * access, with no result cached here. Enumerated entries (Enable, Format) pair a private table of
 * enum members with their stored strings: TryParse and TypeValue turn the stored text into the
 * enum, and SetValue writes either an enum through ToAlias() or a raw string. The groups R1, R2,
 * R3 and P1 bundle their entries and offer a GroupAccessor whose properties build new Accessor
 * objects on each read. The Ndi GroupAccessor links onward to the P and M groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using Third.Config;

namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_3in0outQL
			{
				public partial class Ip
				{
					public partial class Output
					{
						public partial class Ndi
						{
							#region GroupAccessor
							public partial class GroupAccessor : GroupAccessor<Ndi>
							{
								/// <summary>
								/// Each getter builds a new accessor, so two reads never return the
								/// same object. R1, R2 and R3 have no property here and are reached
								/// through their own static GetAccessor.
								/// </summary>
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P1.GroupAccessor P1 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P1.GroupAccessor(); } }
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P2.GroupAccessor P2 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P2.GroupAccessor(); } }
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P3.GroupAccessor P3 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P3.GroupAccessor(); } }
								/// <summary>
								/// M1 through M8 follow the same pattern as P1 to P3: one property
								/// per group, with nothing stored in this accessor itself.
								/// </summary>
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M1.GroupAccessor M1 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M1.GroupAccessor(); } }
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M2.GroupAccessor M2 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M2.GroupAccessor(); } }
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.GroupAccessor M3 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M3.GroupAccessor(); } }
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.GroupAccessor M4 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M4.GroupAccessor(); } }
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.GroupAccessor M5 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M5.GroupAccessor(); } }
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.GroupAccessor M6 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M6.GroupAccessor(); } }
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.GroupAccessor M7 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M7.GroupAccessor(); } }
								public General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.GroupAccessor M8 { get { return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.M8.GroupAccessor(); } }
							}
							
							#endregion GroupAccessor
							/// <summary>
							/// Groups three entries under the prefix in R1.Key. The class and its
							/// nested entry classes expose only static members.
							/// </summary>
							public class R1
							{
								/// <summary>
								/// Child entries append one more segment to this path, e.g.
								/// R1/Enable. The field is public and not readonly, so assigning it
								/// changes what Group looks up from then on.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R1";
								/// <summary>
								/// Looked up again on every read, with no caching in this class.
								/// </summary>
								public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
								#region Enable
								/// <summary>
								/// On/Off entry that is stored as text and read back as ToggleState
								/// through _table.
								/// </summary>
								public class Enable
								{
									/// <summary>
									/// Value and Item both read this field at call time, so they
									/// always address the same entry.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R1/Enable";
									/// <summary>
									/// The raw stored string, which TypeValue and TryParse build
									/// on.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									/// <summary>
									/// Hides Item from debugger variable windows. Value and
									/// Candidates are still shown.
									/// </summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Goes through Item, so each read does a fresh GetItem lookup
                                    /// for this Key.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
									/// <summary>
									/// Built once per class by the static initializer. Values must
									/// stay unique, because TryParse maps a string back to the
									/// first pair that holds it.
									/// </summary>
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
									{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" }										
									};
								
									/// <summary>
									/// Matching is exact and case-sensitive. "On" gives
									/// ToggleState.On and "Off" gives ToggleState.Off, while "on"
									/// or null returns false.
									/// </summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										// The out value is set before the check, so a failed parse
										// still hands back ToggleState.On. Callers must test the
										// return value, not the key.
										key = ToggleState.On;
										if (!_table.ContainsValue(value)) return false;
										// A linear scan over two pairs. The ContainsValue check
										// above guarantees a match, so FirstOrDefault never falls
										// back to its default pair.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Throws instead of defaulting. A stored value outside the
									/// table, such as one written through SetValue(string), shows
									/// up here as InvalidOperationException.
									/// </summary>
									public static ToggleState TypeValue
									{
										get
										{	
											ToggleState typed;
											// Value is read twice on failure, once to parse and
											// once for the message, so each read is a separate
											// lookup. If Value is null, the concatenation treats
											// it as empty.
											if (!TryParse(Value, out typed)) throw new global::System.InvalidOperationException("No typed value for " + Value);
											return typed;
										}
									}
									/// <summary>
									/// Stores whatever ToAlias returns for the member. TypeValue
									/// can read it back only if that text equals the matching
									/// string in _table.
									/// </summary>
									public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Writes the text as given, with no check against _table. Null
                                    /// is passed through as null, and ToString on a string returns
                                    /// the same text.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									/// <summary>
									/// A public, mutable static field that starts at 100 in each
									/// entry class. Nothing in this class reads it.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Returns a new accessor on each call, with type arguments
									/// that bind it to this entry class and ToggleState.
									/// </summary>
									public static Accessor<Enable, ToggleState> GetAccessor()
									{
										return new Accessor<Enable, ToggleState>();
									}
								}
								#endregion Enable
								#region Format
								/// <summary>
								/// Format entry with a single allowed member, so only the exact
								/// text "NDI" parses.
								/// </summary>
								public class Format
								{
									public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R1/Format";
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
									/// <summary>
									/// One pair only, so any stored text other than "NDI" makes
									/// TypeValue throw.
									/// </summary>
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
									{
										{ IpOutputFormat.NDI, "NDI" }										
									};
								
									public static bool TryParse(string value, out IpOutputFormat key)
									{
										// A failed parse still leaves key as IpOutputFormat.NDI,
										// the only member in the table. The return value is
										// therefore the only way to tell success from failure.
										key = IpOutputFormat.NDI;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static IpOutputFormat TypeValue
									{
										get
										{	
											IpOutputFormat typed;
											// Example: stored "ndi" fails the case-sensitive
											// check, and the exception message reads No typed
											// value for ndi.
											if (!TryParse(Value, out typed)) throw new global::System.InvalidOperationException("No typed value for " + Value);
											return typed;
										}
									}
									/// <summary>
									/// Round-trips only if ToAlias(IpOutputFormat.NDI) yields
									/// exactly "NDI". Otherwise the next TypeValue read throws.
									/// </summary>
									public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Accepts any text, including text outside the table. The
                                    /// mismatch surfaces only on a later TypeValue read.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static int SettingLevel = 100;

									/// <summary>
									/// Accessor typed with IpOutputFormat, the same pairing that
									/// the R1 GroupAccessor exposes through its Format property.
									/// </summary>
									public static Accessor<Format, IpOutputFormat> GetAccessor()
									{
										return new Accessor<Format, IpOutputFormat>();
									}
								}
								#endregion Format
								#region SourceName
								/// <summary>
								/// Free-text entry with no table, TryParse, TypeValue or
								/// Candidates. It offers only a raw string read and write.
								/// </summary>
								public class SourceName
								{
									public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R1/SourceName";
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
									/// <summary>
									/// Any string is stored unchanged, including null. There is no
									/// enum form to check it against.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static int SettingLevel = 100;

									/// <summary>
									/// Uses the single-argument Accessor, unlike Enable and Format,
									/// because there is no enum type to pair with.
									/// </summary>
									public static Accessor<SourceName> GetAccessor()
									{
										return new Accessor<SourceName>();
									}
								}
								#endregion SourceName
							
								#region GroupAccessor
								/// <summary>
								/// Per-group accessor for R1. Each property below returns a new
								/// Accessor bound to one of its three entries.
								/// </summary>
								public class GroupAccessor : GroupAccessor<R1>
								{
								/// <summary>
								/// The type arguments must name R1's own classes. Pointing them at
								/// another group's Enable would read and write that group's key
								/// instead.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R1.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R1.Enable, ToggleState>(); } }
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat>(); } }
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R1.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R1.SourceName>(); } }
								}
								
								#endregion GroupAccessor
								/// <summary>
								/// Returns a new GroupAccessor on each call. This is the entry
								/// point for handling R1's entries as a set.
								/// </summary>
								public static General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R1.GroupAccessor GetAccessor()
								{
									return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R1.GroupAccessor(); 
								}
							}
							/// <summary>
							/// Same layout as R1, differing only in the R2 segment of each key. A
							/// change to one group's shape is not carried over to the others.
							/// </summary>
							public class R2
							{
								/// <summary>
								/// Child keys below repeat this prefix literally, so renaming it
								/// here alone leaves Enable, Format and SourceName on the old path.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R2";
								public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
								#region Enable
								public class Enable
								{
									public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R2/Enable";
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Forwards the candidate list that the config item carries. It
                                    /// is separate from _table, so the two sets can differ.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
									{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" }										
									};
								
									public static bool TryParse(string value, out ToggleState key)
									{
										// Same default-before-check rule as R1: a failed parse
										// leaves ToggleState.On in key.
										key = ToggleState.On;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static ToggleState TypeValue
									{
										get
										{	
											ToggleState typed;
											// Throws InvalidOperationException whenever the stored
											// text is neither "On" nor "Off", including null.
											if (!TryParse(Value, out typed)) throw new global::System.InvalidOperationException("No typed value for " + Value);
											return typed;
										}
									}
									/// <summary>
									/// Typed write through ToAlias. Reads go through _table, so
									/// both must yield the same text for the value to read back.
									/// </summary>
									public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static int SettingLevel = 100;

									public static Accessor<Enable, ToggleState> GetAccessor()
									{
										return new Accessor<Enable, ToggleState>();
									}
								}
								#endregion Enable
								#region Format
								public class Format
								{
									/// <summary>
									/// Full literal path for R2's format entry. It is not derived
									/// from R2.Key at run time.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R2/Format";
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
									/// <summary>
									/// As in R1, only "NDI" is listed, so other stored text cannot
									/// be turned into IpOutputFormat.
									/// </summary>
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
									{
										{ IpOutputFormat.NDI, "NDI" }										
									};
								
									public static bool TryParse(string value, out IpOutputFormat key)
									{
										key = IpOutputFormat.NDI;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static IpOutputFormat TypeValue
									{
										get
										{	
											IpOutputFormat typed;
											// Failing example: stored "NDI " with a trailing space
											// is not in the table and throws here.
											if (!TryParse(Value, out typed)) throw new global::System.InvalidOperationException("No typed value for " + Value);
											return typed;
										}
									}
									public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static int SettingLevel = 100;

									public static Accessor<Format, IpOutputFormat> GetAccessor()
									{
										return new Accessor<Format, IpOutputFormat>();
									}
								}
								#endregion Format
								#region SourceName
								public class SourceName
								{
									/// <summary>
									/// R2's free-text entry. Reads and writes go straight to the
									/// item with no conversion.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R2/SourceName";
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
									/// <summary>
									/// Null is stored as null. No trimming or validation happens in
									/// this method.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static int SettingLevel = 100;

									public static Accessor<SourceName> GetAccessor()
									{
										return new Accessor<SourceName>();
									}
								}
								#endregion SourceName
							
								#region GroupAccessor
								/// <summary>
								/// Mirrors the R1 accessor with R2's entry types, so reads through
								/// it touch only R2 keys.
								/// </summary>
								public class GroupAccessor : GroupAccessor<R2>
								{
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R2.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R2.Enable, ToggleState>(); } }
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat>(); } }
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R2.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R2.SourceName>(); } }
								}
								
								#endregion GroupAccessor
								/// <summary>
								/// New GroupAccessor per call for the R2 group.
								/// </summary>
								public static General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R2.GroupAccessor GetAccessor()
								{
									return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R2.GroupAccessor(); 
								}
							}
							/// <summary>
							/// Third group in the same layout. Only the R3 segment in its keys sets
							/// it apart from R1 and R2.
							/// </summary>
							public class R3
							{
								/// <summary>
								/// Group lookups use this prefix, and each child entry carries its
								/// own full path literal.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R3";
								public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
								#region Enable
								public class Enable
								{
									public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R3/Enable";
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
									/// <summary>
									/// Same two-entry table as the other Enable classes. A third
									/// ToggleState member could not be parsed unless it were added
									/// here.
									/// </summary>
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
									{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" }										
									};
								
									public static bool TryParse(string value, out ToggleState key)
									{
										key = ToggleState.On;
										if (!_table.ContainsValue(value)) return false;
										// Because ContainsValue has already succeeded, this lookup
										// always finds the matching pair.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static ToggleState TypeValue
									{
										get
										{	
											ToggleState typed;
											// Callers that must not throw should call
											// TryParse(Value, out ...) directly and check its
											// result.
											if (!TryParse(Value, out typed)) throw new global::System.InvalidOperationException("No typed value for " + Value);
											return typed;
										}
									}
									public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static int SettingLevel = 100;

									public static Accessor<Enable, ToggleState> GetAccessor()
									{
										return new Accessor<Enable, ToggleState>();
									}
								}
								#endregion Enable
								#region Format
								public class Format
								{
									/// <summary>
									/// R3's format key. TypeValue reads it fresh on every access.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R3/Format";
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
									{
										{ IpOutputFormat.NDI, "NDI" }										
									};
								
									public static bool TryParse(string value, out IpOutputFormat key)
									{
										key = IpOutputFormat.NDI;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static IpOutputFormat TypeValue
									{
										get
										{	
											IpOutputFormat typed;
											// Any stored text other than "NDI" throws at this
											// point.
											if (!TryParse(Value, out typed)) throw new global::System.InvalidOperationException("No typed value for " + Value);
											return typed;
										}
									}
									/// <summary>
									/// Stores the ToAlias text for the member. NDI is the only
									/// member this table can read back.
									/// </summary>
									public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static int SettingLevel = 100;

									public static Accessor<Format, IpOutputFormat> GetAccessor()
									{
										return new Accessor<Format, IpOutputFormat>();
									}
								}
								#endregion Format
								#region SourceName
								public class SourceName
								{
									/// <summary>
									/// R3's free-text key, read through the same util call as every
									/// other entry.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/R3/SourceName";
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static int SettingLevel = 100;

									public static Accessor<SourceName> GetAccessor()
									{
										return new Accessor<SourceName>();
									}
								}
								#endregion SourceName
							
								#region GroupAccessor
								/// <summary>
								/// Mirrors the R1 and R2 accessors with R3's entry types.
								/// </summary>
								public class GroupAccessor : GroupAccessor<R3>
								{
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R3.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R3.Enable, ToggleState>(); } }
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat>(); } }
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R3.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R3.SourceName>(); } }
								}
								
								#endregion GroupAccessor
								/// <summary>
								/// New GroupAccessor per call for the R3 group.
								/// </summary>
								public static General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R3.GroupAccessor GetAccessor()
								{
									return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.R3.GroupAccessor(); 
								}
							}
							public partial class P1
							{
								/// <summary>
								/// P1's group key. P1 is partial, and in this part it carries an
								/// Enable entry, part of a Format entry and its GroupAccessor.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P1";
								public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
								#region Enable
								/// <summary>
								/// Same On/Off handling as the R groups' Enable, bound to P1's key.
								/// </summary>
								public class Enable
								{
									public static string Key = "General/IOMode/IoTerminal_3in0outQL/Ip/Output/Ndi/P1/Enable";
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
									{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" }										
									};
								
									/// <summary>
									/// Exact, case-sensitive match against "On" and "Off". Null or
									/// any other text returns false.
									/// </summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										key = ToggleState.On;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static ToggleState TypeValue
									{
										get
										{	
											ToggleState typed;
											// Throws InvalidOperationException when P1's stored
											// Enable text is outside the table.
											if (!TryParse(Value, out typed)) throw new global::System.InvalidOperationException("No typed value for " + Value);
											return typed;
										}
									}
									/// <summary>
									/// Typed write. It reads back through TypeValue only if the
									/// ToAlias text equals the table string.
									/// </summary>
									public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                                    public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static int SettingLevel = 100;

									public static Accessor<Enable, ToggleState> GetAccessor()
									{
										return new Accessor<Enable, ToggleState>();
									}
								}
								#endregion Enable
								#region Format
								public partial class Format
								{
									/// <summary>
									/// In this part, P1.Format supplies only Value and Item. Both
									/// resolve the name Key at call time, as in the other entry
									/// classes.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								}
								#endregion Format
							
								#region GroupAccessor
								/// <summary>
								/// Accessor for P1's entries. Like the others, it returns a new
								/// Accessor from each property read.
								/// </summary>
								public class GroupAccessor : GroupAccessor<P1>
								{
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P1.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P1.Enable, ToggleState>(); } }
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat>(); } }
								/// <summary>
								/// Single-argument accessor for P1's free-text source name entry.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P1.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P1.SourceName>(); } }
								}
								
								#endregion GroupAccessor
								/// <summary>
								/// New GroupAccessor per call. The Ndi GroupAccessor's P1 property
								/// builds the same type.
								/// </summary>
								public static General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P1.GroupAccessor GetAccessor()
								{
									return new General.IOMode.IoTerminal_3in0outQL.Ip.Output.Ndi.P1.GroupAccessor(); 
								}
							}
						}
					}
				}
			}
		}
	}
}

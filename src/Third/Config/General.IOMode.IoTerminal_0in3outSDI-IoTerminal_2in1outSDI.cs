/*
 * Typed static wrappers over a path-keyed configuration store, reached through
 * Cytaria.Config.Config.Util. Each nested class holds a slash-separated key. Leaf classes read and
 * write one setting's string and translate it to and from an enum through a private lookup table.
 * Group classes hand out GroupAccessor objects whose properties build accessors for child groups
 * and leaves, so callers can walk from a terminal group down to a single setting. Every read goes
 * back to the store on each access, because the getters hold no cached state. TypeValue depends on
 * TryParse, and TryParse depends on the stored string matching a table entry exactly.
 */
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using System;


namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_0in3outSDI
			{
				public partial class ChannelParameter
				{
					public partial class P1
					{
						/// <summary>
						/// The store looks settings up by this string, not by the class nesting, so
						/// the path and the nesting must be kept in step by hand. Each child key is
						/// its parent's key plus one more segment.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in3outSDI/ChannelParameter/P1";
						/// <summary>
						/// Builds a new accessor on every call, and nothing in this class keeps a
						/// reference to it.
						/// </summary>
						public static General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P1.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P1.GroupAccessor();
						}
						/// <summary>
						/// Typed by the group class it belongs to, and its one property leads to
						/// the DisplayMode leaf.
						/// </summary>
						public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P1>
						{
							/// <summary>
							/// The getter allocates a new Accessor each time it is read. The second
							/// type argument names the enum that the leaf's strings translate to.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P1.DisplayMode,OutputDisplayMode> DisplayMode {get {return new Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P1.DisplayMode,OutputDisplayMode>(); }}
						}
						/// <summary>
						/// Leaf setting for P1 that maps the stored text to OutputDisplayMode
						/// through _table.
						/// </summary>
						public class DisplayMode
						{
							/// <summary>
							/// Within this nested class, Key binds to DisplayMode.Key and not to
							/// the enclosing P1.Key, so this reads the leaf path. The store is
							/// queried on every access.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							public static string Key = "General/IOMode/IoTerminal_0in3outSDI/ChannelParameter/P1/DisplayMode";
							/// <summary>
							/// Set to 100 for every leaf here and not read anywhere in this file.
							/// </summary>
							public static int SettingLevel = 100;
							/// <summary>
							/// Hidden from the debugger's variable view, so expanding the class
							/// while debugging does not call GetItem on the store.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>
							/// Comes from the store item, not from _table, so a candidate string
							/// that is not one of the table's values will fail TryParse.
							/// </summary>
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
							/// <summary>
							/// Maps each enum member to the exact text stored for it. The reverse
							/// lookups compare with default string equality, which is
							/// case-sensitive: "PGM: Current video" matches, while "pgm: current
							/// video" does not.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string> { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
							/// <summary>
							/// Reverse lookup from stored text to enum. The linear ContainsValue
							/// check runs first, so null, empty or unknown text returns false
							/// without throwing.
							/// </summary>
							public static bool TryParse(string value, out OutputDisplayMode key)
							{
								// Assigned before the check because an out parameter must be set
								// on every path. A failed parse therefore still yields Program,
								// and callers must test the return value rather than the key.
								key = OutputDisplayMode.Program;
								if (!_table.ContainsValue(value))
									return false;

								// ContainsValue has just confirmed a match, so the default pair is
								// never what comes back. If two members ever shared one string,
								// the first in enumeration order would win.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// Strict typed read. "PVW: Next preview" gives Preview, while stored
							/// text "Off" throws InvalidOperationException with "No typed value for
							/// Off". On failure, Value is fetched from the store a second time to
							/// build the message.
							/// </summary>
							public static OutputDisplayMode TypeValue
							{
								get
								{
									OutputDisplayMode ret;
									if (!TryParse(Value, out ret))
										throw new InvalidOperationException("No typed value for " + Value);
									return ret;
								}
							}
							/// <summary>
							/// Writes the text produced by EnumExtensions.ToAlias, not the _table
							/// entry. A later TypeValue only succeeds if that text equals the table
							/// string for the same member.
							/// </summary>
							public static void SetValue(OutputDisplayMode value) { Item.Value = EnumExtensions.ToAlias(value); }
							/// <summary>
							/// Stores any string unchecked, and null stays null. Text outside
							/// _table is accepted here but makes TypeValue throw on the next read.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							/// <summary>
							/// Same result as GroupAccessor.DisplayMode, reachable without going
							/// through the group.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P1.DisplayMode,OutputDisplayMode> GetAccessor()
							{
								return new Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P1.DisplayMode,OutputDisplayMode>();
							}
						}
					}
					/// <summary>
					/// Second channel with the same shape as P1. It also exposes its group object,
					/// which is fetched from the store on each read.
					/// </summary>
					public class P2
					{
						public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						/// <summary>
						/// Same path as P1's key except for the last segment.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in3outSDI/ChannelParameter/P2";
						public static General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P2.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P2.GroupAccessor();
						}
						public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P2>
						{
							public Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P2.DisplayMode,OutputDisplayMode> DisplayMode {get {return new Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P2.DisplayMode,OutputDisplayMode>(); }}
						}
						/// <summary>
						/// Separate class from P1.DisplayMode with its own key, so writing one
						/// channel's mode leaves the others untouched.
						/// </summary>
						public class DisplayMode
						{
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							public static string Key = "General/IOMode/IoTerminal_0in3outSDI/ChannelParameter/P2/DisplayMode";
							public static int SettingLevel = 100;
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
							/// <summary>
							/// A private copy of the same two mappings. Editing one channel's
							/// strings does not change the other channels.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string> { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
							public static bool TryParse(string value, out OutputDisplayMode key)
							{
								// As in P1, a failed parse leaves Program in the out value.
								key = OutputDisplayMode.Program;
								if (!_table.ContainsValue(value))
									return false;

								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// Throws when the stored P2 text is not one of the two table strings.
							/// </summary>
							public static OutputDisplayMode TypeValue
							{
								get
								{
									OutputDisplayMode ret;
									if (!TryParse(Value, out ret))
										throw new InvalidOperationException("No typed value for " + Value);
									return ret;
								}
							}
							/// <summary>
							/// Round-trips only if ToAlias produces the table's text for the
							/// member.
							/// </summary>
							public static void SetValue(OutputDisplayMode value) { Item.Value = EnumExtensions.ToAlias(value); }
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P2.DisplayMode,OutputDisplayMode> GetAccessor()
							{
								return new Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P2.DisplayMode,OutputDisplayMode>();
							}
						}
					}
					/// <summary>
					/// Third channel, identical in behaviour to P2 apart from its key.
					/// </summary>
					public class P3
					{
						public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static string Key = "General/IOMode/IoTerminal_0in3outSDI/ChannelParameter/P3";
						public static General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P3.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P3.GroupAccessor();
						}
						public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P3>
						{
							public Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P3.DisplayMode,OutputDisplayMode> DisplayMode {get {return new Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P3.DisplayMode,OutputDisplayMode>(); }}
						}
						public class DisplayMode
						{
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							public static string Key = "General/IOMode/IoTerminal_0in3outSDI/ChannelParameter/P3/DisplayMode";
							public static int SettingLevel = 100;
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
							/// <summary>
							/// Same two mappings again, held per channel.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string> { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
							public static bool TryParse(string value, out OutputDisplayMode key)
							{
								// Program is the fallback out value when the text is not found.
								key = OutputDisplayMode.Program;
								if (!_table.ContainsValue(value))
									return false;

								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static OutputDisplayMode TypeValue
							{
								get
								{
									OutputDisplayMode ret;
									// Reads through TryParse and throws on text outside the table,
									// for example a value written earlier via SetValue(string).
									if (!TryParse(Value, out ret))
										throw new InvalidOperationException("No typed value for " + Value);
									return ret;
								}
							}
							public static void SetValue(OutputDisplayMode value) { Item.Value = EnumExtensions.ToAlias(value); }
							/// <summary>
							/// Null or arbitrary text is stored as given.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P3.DisplayMode,OutputDisplayMode> GetAccessor()
							{
								return new Accessor<General.IOMode.IoTerminal_0in3outSDI.ChannelParameter.P3.DisplayMode,OutputDisplayMode>();
							}
						}
					}
				}
			}
			public partial class IoTerminal_2in1outSDI
			{
				/// <summary>
				/// Root path for the second terminal layout, and every key below it extends this
				/// string.
				/// </summary>
				public static string Key = "General/IOMode/IoTerminal_2in1outSDI";
				/// <summary>
				/// Looks the group up in the store on each access.
				/// </summary>
				public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				public static General.IOMode.IoTerminal_2in1outSDI.GroupAccessor GetAccessor()
				{
					return new General.IOMode.IoTerminal_2in1outSDI.GroupAccessor();
				}
				/// <summary>
				/// Entry point for walking this terminal's settings. Each property returns a new
				/// child GroupAccessor, so chains such as OsdParameter.R1.Content build several
				/// short-lived objects.
				/// </summary>
				public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_2in1outSDI>
				{
					public General.IOMode.IoTerminal_2in1outSDI.OsdParameter.GroupAccessor OsdParameter {get {return new General.IOMode.IoTerminal_2in1outSDI.OsdParameter.GroupAccessor(); }}
					public General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.GroupAccessor MonitorOutputParameter {get {return new General.IOMode.IoTerminal_2in1outSDI.MonitorOutputParameter.GroupAccessor(); }}
					public General.IOMode.IoTerminal_2in1outSDI.Ip.GroupAccessor Ip {get {return new General.IOMode.IoTerminal_2in1outSDI.Ip.GroupAccessor(); }}
					public General.IOMode.IoTerminal_2in1outSDI.ChannelParameter.GroupAccessor ChannelParameter {get {return new General.IOMode.IoTerminal_2in1outSDI.ChannelParameter.GroupAccessor(); }}
				}
				public partial class OsdParameter
				{
					public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					/// <summary>
					/// Parent path for the three display-overlay groups R1, R2 and P1.
					/// </summary>
					public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter";
					public static General.IOMode.IoTerminal_2in1outSDI.OsdParameter.GroupAccessor GetAccessor()
					{
						return new General.IOMode.IoTerminal_2in1outSDI.OsdParameter.GroupAccessor();
					}
					public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter>
					{
						/// <summary>
						/// Each property constructs the child's accessor directly, which has the
						/// same result as calling that child's static GetAccessor.
						/// </summary>
						public General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.GroupAccessor R1 {get {return new General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.GroupAccessor(); }}
						public General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R2.GroupAccessor R2 {get {return new General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R2.GroupAccessor(); }}
						public General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.GroupAccessor P1 {get {return new General.IOMode.IoTerminal_2in1outSDI.OsdParameter.P1.GroupAccessor(); }}
					}
					public partial class R1
					{
						public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						/// <summary>
						/// Overlay group whose key ends in R1, holding a Content subgroup and three
						/// enum-typed leaves.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R1";
						public static General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.GroupAccessor();
						}
						public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1>
						{
							public General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.GroupAccessor Content {get {return new General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.GroupAccessor(); }}
							/// <summary>
							/// The enum type is written as Third.Config.OsdPosition because, inside
							/// R1, the simple name OsdPosition binds to the nested leaf class of
							/// the same name. The same holds for OsdTarget and OsdSize.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.OsdPosition,Third.Config.OsdPosition> OsdPosition {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.OsdPosition,Third.Config.OsdPosition>(); }}
							public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.OsdTarget,Third.Config.OsdTarget> OsdTarget {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.OsdTarget,Third.Config.OsdTarget>(); }}
							public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.OsdSize,Third.Config.OsdSize> OsdSize {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.OsdSize,Third.Config.OsdSize>(); }}
						}
						public partial class Content
						{
							public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
							/// <summary>
							/// Subgroup of on/off switches, one leaf per overlay element.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R1/Content";
							public static General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.GroupAccessor GetAccessor()
							{
								return new General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.GroupAccessor();
							}
							public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content>
							{
								/// <summary>
								/// Exposes eight accessors, each typed by Bool, which is the
								/// project's enum and not System.Boolean.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.CurrentTimeCode,Bool> CurrentTimeCode {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.CurrentTimeCode,Bool>(); }}
								public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.RemainTimeCode,Bool> RemainTimeCode {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.RemainTimeCode,Bool>(); }}
								public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.AudioLevelMeter,Bool> AudioLevelMeter {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.AudioLevelMeter,Bool>(); }}
								public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.UnderScan,Bool> UnderScan {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.UnderScan,Bool>(); }}
								public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.Background,Bool> Background {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.Background,Bool>(); }}
								public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.ContentName,Bool> ContentName {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.ContentName,Bool>(); }}
								public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.ChannelIndicator,Bool> ChannelIndicator {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.ChannelIndicator,Bool>(); }}
								public Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.Preview,Bool> Preview {get {return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.Preview,Bool>(); }}
							}
							/// <summary>
							/// On/off leaf whose stored text is exactly "True" or "False".
							/// </summary>
							public class CurrentTimeCode
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R1/Content/CurrentTimeCode";
								/// <summary>
								/// Same level as every other leaf here, and unused within this
								/// file.
								/// </summary>
								public static int SettingLevel = 100;
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								/// <summary>
								/// Matching is case-sensitive, so stored "true" or "TRUE" fails
								/// TryParse and makes TypeValue throw.
								/// </summary>
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
								public static bool TryParse(string value, out Bool key)
								{
									// The fallback is True, so a caller that ignores the return
									// value treats unknown text as enabled.
									key = Bool.True;
									if (!_table.ContainsValue(value))
										return false;

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Stored "False" gives Bool.False, while an empty string throws
								/// InvalidOperationException.
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool ret;
										if (!TryParse(Value, out ret))
											throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								/// <summary>
								/// The read only succeeds afterwards if ToAlias yields "True" or
								/// "False" for the member.
								/// </summary>
								public static void SetValue(Bool value) { Item.Value = EnumExtensions.ToAlias(value); }
								/// <summary>
								/// Unvalidated write, so any string lands in the store as is.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.CurrentTimeCode,Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.CurrentTimeCode,Bool>();
								}
							}
							/// <summary>
							/// Same on/off pattern as CurrentTimeCode, under its own key.
							/// </summary>
							public class RemainTimeCode
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R1/Content/RemainTimeCode";
								public static int SettingLevel = 100;
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
								public static bool TryParse(string value, out Bool key)
								{
									// Unknown text leaves True in the out value, as in the other
									// switches.
									key = Bool.True;
									if (!_table.ContainsValue(value))
										return false;

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static Bool TypeValue
								{
									get
									{
										Bool ret;
										// Each read calls the store. A failing read calls it
										// twice, once to parse and once for the message.
										if (!TryParse(Value, out ret))
											throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								/// <summary>
								/// Typed write of the switch.
								/// </summary>
								public static void SetValue(Bool value) { Item.Value = EnumExtensions.ToAlias(value); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.RemainTimeCode,Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.RemainTimeCode,Bool>();
								}
							}
							/// <summary>
							/// On/off switch under the AudioLevelMeter key, with its own table
							/// instance.
							/// </summary>
							public class AudioLevelMeter
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R1/Content/AudioLevelMeter";
								public static int SettingLevel = 100;
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
								public static bool TryParse(string value, out Bool key)
								{
									// As elsewhere, a false return still leaves True in the out
									// parameter.
									key = Bool.True;
									if (!_table.ContainsValue(value))
										return false;

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static Bool TypeValue
								{
									get
									{
										Bool ret;
										// Throws unless the stored text is exactly "True" or
										// "False".
										if (!TryParse(Value, out ret))
											throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								public static void SetValue(Bool value) { Item.Value = EnumExtensions.ToAlias(value); }
								/// <summary>
								/// Writes the string without checking it against _table.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.AudioLevelMeter,Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.AudioLevelMeter,Bool>();
								}
							}
							/// <summary>
							/// Switch under the UnderScan key, following the same parse and write
							/// rules.
							/// </summary>
							public class UnderScan
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R1/Content/UnderScan";
								public static int SettingLevel = 100;
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
								public static bool TryParse(string value, out Bool key)
								{
									// True is the fallback on a failed parse.
									key = Bool.True;
									if (!_table.ContainsValue(value))
										return false;

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static Bool TypeValue
								{
									get
									{
										Bool ret;
										// Typed read that throws on anything outside the two table
										// strings.
										if (!TryParse(Value, out ret))
											throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								public static void SetValue(Bool value) { Item.Value = EnumExtensions.ToAlias(value); }
								/// <summary>
								/// Unchecked write, with null passed through unchanged.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								public static Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.UnderScan,Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.UnderScan,Bool>();
								}
							}
							/// <summary>
							/// Last switch in this Content group, stored under the Background key.
							/// </summary>
							public class Background
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								public static string Key = "General/IOMode/IoTerminal_2in1outSDI/OsdParameter/R1/Content/Background";
								public static int SettingLevel = 100;
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> { { Bool.True, "True" }, { Bool.False, "False" } };
								public static bool TryParse(string value, out Bool key)
								{
									// A failed parse reports false but leaves True in the out
									// value.
									key = Bool.True;
									if (!_table.ContainsValue(value))
										return false;

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static Bool TypeValue
								{
									get
									{
										Bool ret;
										// Strict typed read of the background switch.
										if (!TryParse(Value, out ret))
											throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								/// <summary>
								/// Round-trips only when ToAlias matches the table text.
								/// </summary>
								public static void SetValue(Bool value) { Item.Value = EnumExtensions.ToAlias(value); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
								/// <summary>
								/// Builds a standalone accessor for this leaf, equal to
								/// Content.GroupAccessor.Background.
								/// </summary>
								public static Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.Background,Bool> GetAccessor()
								{
									return new Accessor<General.IOMode.IoTerminal_2in1outSDI.OsdParameter.R1.Content.Background,Bool>();
								}
							}
						}
					}
				}
			}
		}
	}
}

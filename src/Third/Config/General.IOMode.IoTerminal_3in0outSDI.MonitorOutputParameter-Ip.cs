/*
 * Typed static access to a path-keyed configuration store, with one nested class per setting or
 * group whose nesting mirrors the slash-separated Key string. Each setting class reads its raw
 * string through Cytaria.Config.Config.Util.GetValue and writes through the Item returned by
 * GetItem, so every read and write goes back to the store by key and nothing is cached here. The
 * display-mode settings add a two-entry table that turns stored text into an OutputDisplayMode
 * value. TryParse is the path that does not throw, and TypeValue is the one that does. Group
 * classes expose their Group from the same store and a GetAccessor factory whose GroupAccessor
 * properties hand out a new accessor per child, giving a navigable tree such as
 * Ip.GetAccessor().Input.
 */
using System;
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_3in0outSDI
			{
				public partial class MonitorOutputParameter
				{
					public partial class M4
					{
						public partial class GroupAccessor : GroupAccessor <General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M4>
						{
							/// <summary>
							/// Adds the display-mode child to the M4 group accessor. Each read of
							/// this property builds a new Accessor of the two-argument form, which
							/// names both the setting class and the OutputDisplayMode enum it
							/// parses into, unlike the one-argument form that the plain string
							/// settings use.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M4.DisplayMode,Third.Config.OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M4.DisplayMode,Third.Config.OutputDisplayMode>(); } }
						}

						/// <summary>
						/// Plain string setting: it has no parse table and no typed value, so
						/// callers get the stored text unchanged, and any check on the text is left
						/// to the Item whose Value is assigned in SetValue.
						/// </summary>
						public class Channel
						{
							/// <summary>チャンネル番号	</summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M4/Channel";
							/// <summary>
							/// Set to 100, like every other setting in this file. It is a public
							/// static field that is not readonly, so an assignment anywhere changes
							/// it for every reader.
							/// </summary>
							public static int SettingLevel = 100;
							/// <summary>
							/// Looks the key up again on every read, so a write made through Item
							/// or by another caller shows up at once. The text comes back exactly
							/// as stored, with no parsing or trimming.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							/// <summary>
							/// Hidden from debugger variable windows, so inspecting the class does
							/// not evaluate this getter and query the store just to display it.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							/// <summary>
							/// Creates a new Accessor on each call, with no constructor arguments.
							/// The setting is identified only through the type argument, so
							/// repeated calls all point at this same Key.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M4.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M4.Channel>(); }
						}

						/// <summary>
						/// Same shape as Channel, bound to the Source key. The two classes differ
						/// only in their key text and summary.
						/// </summary>
						public class Source
						{
							/// <summary>ソースチャンネル	</summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M4/Source";
							public static int SettingLevel = 100;
							/// <summary>
							/// Raw stored string. Source has no enum table, so unlike DisplayMode
							/// it offers no TypeValue or TryParse.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							/// <summary>
							/// New Accessor per call, identified by the Source type argument.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M4.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M4.Source>(); }
						}

						/// <summary>
						/// Enum-valued setting: the store holds display text, which _table maps
						/// back to OutputDisplayMode. Writes can pass either the enum or the raw
						/// string.
						/// </summary>
						public class DisplayMode
						{
							/// <summary>
							/// Maps each OutputDisplayMode member to its stored text, while
							/// TryParse searches it from text back to enum. Each text must
							/// therefore stay unique, or TryParse returns whichever pair enumerates
							/// first. Only Program and Preview are mapped, so stored text for any
							/// other value is not recognised.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode,string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode,string>() { { Third.Config.OutputDisplayMode.Program, "PGM: Current video" },{ Third.Config.OutputDisplayMode.Preview, "PVW: Next preview" }, };
							/// <summary>Third.Config.OutputDisplayMode </summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M4/DisplayMode";
							public static int SettingLevel = 100;
							/// <summary>
							/// Raw stored text, for example "PGM: Current video". Use TypeValue or
							/// TryParse to get the enum.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>
							/// Passes through the candidate list that the store's Item reports.
							/// _table is not consulted, and nothing here checks that the two lists
							/// agree.
							/// </summary>
							public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
							/// <summary>
							/// Turns stored text into the enum by an exact, case-sensitive match on
							/// the text side of _table. For example, "PVW: Next preview" gives
							/// Preview and true, while "Preview" or "pvw: next preview" gives false
							/// with key left at Program.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
							{
								// An out parameter must be assigned on every path, so the failure
								// case hands back Program together with false.
								key = Third.Config.OutputDisplayMode.Program;
								// ContainsValue scans the values one by one. A null value matches
								// no entry, so the method returns false instead of throwing.
								if(!_table.ContainsValue(value)) { return false; }
								// The check above guarantees that a matching pair exists, so
								// FirstOrDefault never falls back to a default KeyValuePair here.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// Throwing counterpart of TryParse, applied to whatever text the store
							/// currently holds.
							/// </summary>
							public static Third.Config.OutputDisplayMode TypeValue
							{
								get
								{
									Third.Config.OutputDisplayMode value;
									// Value is looked up a second time to build the message. If
									// the stored value is null, the message ends right after "No
									// typed value for ".
									if(!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return value;
								}
							}
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(Third.Config.OutputDisplayMode value) { Item.Value = value.ToAlias(); }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							/// <summary>
							/// Returns the two-argument Accessor, the same type as the DisplayMode
							/// property on the M4 group accessor.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M4.DisplayMode,Third.Config.OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M4.DisplayMode,Third.Config.OutputDisplayMode>(); }
						}
					}

					/// <summary>
					/// Group node for M5. It holds its own Key and builds a GroupAccessor over
					/// three settings, Channel, Source and DisplayMode, whose keys each add one
					/// segment to this one.
					/// </summary>
					public class M5
					{
						/// <summary>
						/// The child keys below are spelled out in full rather than built from this
						/// one, so moving the path means editing every Key string under M5.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M5";
						/// <summary>
						/// Hidden from the debugger like the Items, so inspecting M5 does not call
						/// GetGroup.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						/// <summary>
						/// Creates a new GroupAccessor on each call. That accessor in turn creates
						/// a new child Accessor on every property read.
						/// </summary>
						public static General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.GroupAccessor(); }
						/// <summary>
						/// Each property returns a new Accessor typed by its child class. Channel
						/// and Source use the one-argument form, and DisplayMode uses the form that
						/// carries OutputDisplayMode.
						/// </summary>
						public class GroupAccessor : GroupAccessor <General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5>
						{
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.Channel>(); } }
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.Source>(); } }
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.DisplayMode,Third.Config.OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.DisplayMode,Third.Config.OutputDisplayMode>(); } }
						}

						/// <summary>
						/// String setting under the M5 key. It behaves like the M4 Channel but
						/// reads a different entry.
						/// </summary>
						public class Channel
						{
							/// <summary>チャンネル番号	</summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M5/Channel";
							public static int SettingLevel = 100;
							/// <summary>
							/// Reads the M5 channel text on each access, with no parsing.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.Channel>(); }
						}

						/// <summary>
						/// Source setting for M5, with the same string-only behaviour as Channel.
						/// </summary>
						public class Source
						{
							/// <summary>ソースチャンネル	</summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M5/Source";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							/// <summary>
							/// New Accessor per call, tied to the M5 Source type.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.Source>(); }
						}

						/// <summary>
						/// Display-mode setting for M5, parsed against its own table.
						/// </summary>
						public class DisplayMode
						{
							/// <summary>
							/// This is a separate copy of the table. The M4 to M8 copies hold the
							/// same two entries, but each DisplayMode class reads only its own, so
							/// editing one copy leaves the other groups' parsing unchanged.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode,string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode,string>() { { Third.Config.OutputDisplayMode.Program, "PGM: Current video" },{ Third.Config.OutputDisplayMode.Preview, "PVW: Next preview" }, };
							/// <summary>Third.Config.OutputDisplayMode </summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M5/DisplayMode";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
							/// <summary>
							/// Same exact-text match as in M4. Text outside the two table entries
							/// returns false with Program.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
							{
								key = Third.Config.OutputDisplayMode.Program;
								if(!_table.ContainsValue(value)) { return false; }
								// Reached only after ContainsValue succeeds, so a matching pair
								// always exists here.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static Third.Config.OutputDisplayMode TypeValue
							{
								get
								{
									Third.Config.OutputDisplayMode value;
									// Throws InvalidOperationException when the stored M5 text is
									// not one of the two table entries, including when it is null.
									if(!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return value;
								}
							}
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(Third.Config.OutputDisplayMode value) { Item.Value = value.ToAlias(); }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							/// <summary>
							/// Enum-aware Accessor for the M5 display mode.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.DisplayMode,Third.Config.OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M5.DisplayMode,Third.Config.OutputDisplayMode>(); }
						}
					}

					/// <summary>
					/// Group node for M6, built the same way as M5 with its own key prefix.
					/// </summary>
					public class M6
					{
						/// <summary>
						/// Each M6 child key repeats this prefix in full.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M6";
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.GroupAccessor(); }
						/// <summary>
						/// Exposes Channel, Source and DisplayMode, each as a new Accessor per
						/// read.
						/// </summary>
						public class GroupAccessor : GroupAccessor <General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6>
						{
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.Channel>(); } }
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.Source>(); } }
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.DisplayMode,Third.Config.OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.DisplayMode,Third.Config.OutputDisplayMode>(); } }
						}

						/// <summary>
						/// String setting for the M6 channel.
						/// </summary>
						public class Channel
						{
							/// <summary>チャンネル番号	</summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M6/Channel";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.Channel>(); }
						}

						/// <summary>
						/// String setting for the M6 source.
						/// </summary>
						public class Source
						{
							/// <summary>ソースチャンネル	</summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M6/Source";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.Source>(); }
						}

						public class DisplayMode
						{
							/// <summary>
							/// M6 copy of the text table. TryParse in this class reads only this
							/// copy.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode,string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode,string>() { { Third.Config.OutputDisplayMode.Program, "PGM: Current video" },{ Third.Config.OutputDisplayMode.Preview, "PVW: Next preview" }, };
							/// <summary>Third.Config.OutputDisplayMode </summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M6/DisplayMode";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
							/// <summary>
							/// Succeeds only on exact text from the M6 table and otherwise leaves
							/// key at Program.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
							{
								key = Third.Config.OutputDisplayMode.Program;
								if(!_table.ContainsValue(value)) { return false; }
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static Third.Config.OutputDisplayMode TypeValue
							{
								get
								{
									Third.Config.OutputDisplayMode value;
									// Fails for any stored text outside the M6 table, so a value
									// written through SetValue(string) can make this getter throw
									// later.
									if(!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return value;
								}
							}
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(Third.Config.OutputDisplayMode value) { Item.Value = value.ToAlias(); }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							/// <summary>
							/// Enum-aware Accessor for the M6 display mode.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.DisplayMode,Third.Config.OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M6.DisplayMode,Third.Config.OutputDisplayMode>(); }
						}
					}

					/// <summary>
					/// Group node for M7, with the same structure as M5 and M6.
					/// </summary>
					public class M7
					{
						/// <summary>
						/// Prefix that is repeated in each M7 child key.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M7";
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.GroupAccessor(); }
						/// <summary>
						/// New child Accessor objects are handed out on every property read.
						/// </summary>
						public class GroupAccessor : GroupAccessor <General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7>
						{
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.Channel>(); } }
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.Source>(); } }
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.DisplayMode,Third.Config.OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.DisplayMode,Third.Config.OutputDisplayMode>(); } }
						}

						/// <summary>
						/// String setting for the M7 channel.
						/// </summary>
						public class Channel
						{
							/// <summary>チャンネル番号	</summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M7/Channel";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.Channel>(); }
						}

						/// <summary>
						/// String setting for the M7 source.
						/// </summary>
						public class Source
						{
							/// <summary>ソースチャンネル	</summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M7/Source";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.Source>(); }
						}

						public class DisplayMode
						{
							/// <summary>
							/// M7 copy of the text table, holding the same two entries as the other
							/// groups.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode,string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode,string>() { { Third.Config.OutputDisplayMode.Program, "PGM: Current video" },{ Third.Config.OutputDisplayMode.Preview, "PVW: Next preview" }, };
							/// <summary>Third.Config.OutputDisplayMode </summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M7/DisplayMode";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
							/// <summary>
							/// Case-sensitive exact match against the M7 table. Null and unknown
							/// text both return false.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
							{
								key = Third.Config.OutputDisplayMode.Program;
								if(!_table.ContainsValue(value)) { return false; }
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static Third.Config.OutputDisplayMode TypeValue
							{
								get
								{
									Third.Config.OutputDisplayMode value;
									// Throws for stored text that the M7 table does not contain.
									if(!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return value;
								}
							}
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(Third.Config.OutputDisplayMode value) { Item.Value = value.ToAlias(); }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							/// <summary>
							/// Enum-aware Accessor for the M7 display mode.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.DisplayMode,Third.Config.OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M7.DisplayMode,Third.Config.OutputDisplayMode>(); }
						}
					}

					/// <summary>
					/// Group node for M8, built the same way as M5 to M7.
					/// </summary>
					public class M8
					{
						/// <summary>
						/// Prefix that is repeated in each M8 child key.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M8";
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.GroupAccessor(); }
						/// <summary>
						/// Accessor over the three M8 settings. Each property read gives a new
						/// instance.
						/// </summary>
						public class GroupAccessor : GroupAccessor <General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8>
						{
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.Channel>(); } }
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.Source>(); } }
							public Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.DisplayMode,Third.Config.OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.DisplayMode,Third.Config.OutputDisplayMode>(); } }
						}

						/// <summary>
						/// String setting for the M8 channel.
						/// </summary>
						public class Channel
						{
							/// <summary>チャンネル番号	</summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M8/Channel";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.Channel>(); }
						}

						/// <summary>
						/// String setting for the M8 source.
						/// </summary>
						public class Source
						{
							/// <summary>ソースチャンネル	</summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M8/Source";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.Source>(); }
						}

						public class DisplayMode
						{
							/// <summary>
							/// M8 copy of the text table. A change here affects only M8 parsing.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode,string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode,string>() { { Third.Config.OutputDisplayMode.Program, "PGM: Current video" },{ Third.Config.OutputDisplayMode.Preview, "PVW: Next preview" }, };
							/// <summary>Third.Config.OutputDisplayMode </summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/MonitorOutputParameter/M8/DisplayMode";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
							/// <summary>
							/// Exact, case-sensitive lookup in the M8 table. On failure it returns
							/// false with key set to Program.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
							{
								key = Third.Config.OutputDisplayMode.Program;
								if(!_table.ContainsValue(value)) { return false; }
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static Third.Config.OutputDisplayMode TypeValue
							{
								get
								{
									Third.Config.OutputDisplayMode value;
									// Throws InvalidOperationException naming the stored text when
									// it cannot be parsed.
									if(!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
									return value;
								}
							}
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(Third.Config.OutputDisplayMode value) { Item.Value = value.ToAlias(); }
							/// <summary>設定値が不正の場合は例外が発生します。</summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							/// <summary>
							/// Enum-aware Accessor for the M8 display mode.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.DisplayMode,Third.Config.OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_3in0outSDI.MonitorOutputParameter.M8.DisplayMode,Third.Config.OutputDisplayMode>(); }
						}
					}
				}

				public partial class Ip
				{
					/// <summary>
					/// Root key for the Ip group. Unlike the M groups, its accessor leads to child
					/// groups rather than to single settings.
					/// </summary>
					public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip";
					/// <summary>
					/// Hidden from the debugger, so inspecting Ip does not run GetGroup.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					/// <summary>
					/// Starting point for navigating below Ip. A new GroupAccessor is created on
					/// each call.
					/// </summary>
					public static General.IOMode.IoTerminal_3in0outSDI.Ip.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_3in0outSDI.Ip.GroupAccessor(); }
					/// <summary>
					/// Exposes Input and Output as further GroupAccessor objects instead of
					/// Accessor, so navigation continues one level down, as in
					/// Ip.GetAccessor().Output.
					/// </summary>
					public class GroupAccessor : GroupAccessor <General.IOMode.IoTerminal_3in0outSDI.Ip>
					{
						/// <summary>
						/// Creates a new Input group accessor on every read of the property.
						/// </summary>
						public General.IOMode.IoTerminal_3in0outSDI.Ip.Input.GroupAccessor Input { get { return new General.IOMode.IoTerminal_3in0outSDI.Ip.Input.GroupAccessor(); } }
						/// <summary>
						/// Creates a new Output group accessor on every read, like Input.
						/// </summary>
						public General.IOMode.IoTerminal_3in0outSDI.Ip.Output.GroupAccessor Output { get { return new General.IOMode.IoTerminal_3in0outSDI.Ip.Output.GroupAccessor(); } }
					}

					public partial class Input
					{
						/// <summary>
						/// The Key used in this getter follows C# name lookup: it is Input's own
						/// Key if one is declared in that class, and otherwise the enclosing
						/// Ip.Key. The lookup still goes through GetGroup on every read.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					}
				}
			}
		}
	}
}

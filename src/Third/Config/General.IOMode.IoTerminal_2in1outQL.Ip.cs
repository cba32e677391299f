/*
 * Gives typed, static access to a tree of string settings, each addressed by a slash-separated Key
 * under General/IOMode/IoTerminal_2in1outQL/Ip. Every leaf class looks up its Item and string
 * Value through Cytaria.Config.Config.Util on each access, so nothing is cached here and a
 * reassigned Key redirects later reads. Enumerated leaves map strings to enum members through a
 * private _table. TryParse looks a string up there, TypeValue parses the current Value and throws
 * when the string is not in the table, and SetValue writes either the enum's alias or a raw string
 * back to the Item. GroupAccessor classes nest the same way as the keys and create a fresh
 * accessor for each child on every property read.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {
	public partial class General {
		public partial class IOMode {
			/// <summary>
			/// IOMode/IoTerminal_2in1outQL設定のアクセス用クラス
			/// </summary>
			public partial class IoTerminal_2in1outQL {
				/// <summary>
				/// IOMode/IoTerminal_2in1outQL/ip設定のアクセス用クラス
				/// </summary>
				public partial class Ip {
					/// <summary>
					/// IOMode/IoTerminal_2in1outQL/ip/input設定のアクセス用クラス
					/// </summary>
					public partial class Input {
						/// <summary>
						/// IOMode/IoTerminal_2in1outQL/ip/input/ndi設定のアクセス用クラス
						/// </summary>
						public partial class Ndi {
							public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi> {
								/// <summary>
								/// Each of these properties builds a new group accessor on every
								/// read and nothing is cached, so two reads of R1 give two distinct
								/// objects.
								/// </summary>
								public General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R1.GroupAccessor R1 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R1.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R2.GroupAccessor R2 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R2.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R3.GroupAccessor R3 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R3.GroupAccessor(); } }
							}
							/// <summary>
							/// IOMode/IoTerminal_2in1outQL/ip/input/ndi/r1設定のアクセス用クラス
							/// </summary>
							public partial class R1 {
								/// <summary>
								/// Looked up again through Util.GetGroup on each read, using
								/// whatever Key holds at that moment.
								/// </summary>
								public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
								/// <summary>
								/// Returns a new instance on each call, the same kind of object as
								/// the R1 property on the parent Ndi.GroupAccessor.
								/// </summary>
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}
								/// <summary>
								/// Group path for this node. Its Enable item key is this path plus
								/// "/Enable". The field is public, static and not readonly, so
								/// assigning it changes where Group resolves.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Input/Ndi/R1";
								public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R1> {
									/// <summary>
									/// Pairs the Enable leaf with ToggleState as its typed value,
									/// matching the enum used by Enable's _table.
									/// </summary>
									public Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R1.Enable, Third.Config.ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R1.Enable, Third.Config.ToggleState>(); } }
								}
								public partial class Enable {
									/// <summary>
									/// Raw stored string, fetched anew on every read with no
									/// parsing. Use TypeValue for the enum form.
									/// </summary>
									public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
									/// <summary>
									/// Hides Item from debugger variable windows, so inspecting
									/// Enable in a debugger does not show this lookup.
									/// </summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									/// <summary>
									/// Forwarded from the Item. TryParse never consults it, so a
									/// candidate string that is not in _table still fails to parse.
									/// </summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									/// <summary>
									/// Matches the input against the table's strings using default
									/// string equality, which is case-sensitive. "On" gives On and
									/// true, "Off" gives Off and true, "on" or "ON" returns false,
									/// and null returns false because no table value is null.
									/// </summary>
									public static bool TryParse(string value, out Third.Config.ToggleState key) {
										// Assigned before the check so the out parameter has a
										// value on failure. Callers must test the return value,
										// because On here does not mean the stored text was "On".
										key = Third.Config.ToggleState.On;
										if (_table.ContainsValue(value) == false) {
											return false;
										}
										// ContainsValue has already confirmed a match, so this
										// reverse lookup always finds a pair. Because the two
										// strings in the table differ, the pair it returns is the
										// only match.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									/// <summary>
									/// Parses the current Value on each read. A stored "Off" yields
									/// Off. A stored "Enabled" throws InvalidOperationException
									/// whose message ends in that raw text.
									/// </summary>
									public static Third.Config.ToggleState TypeValue {
										get {
											if (TryParse(Value, out var key) == false ) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return key;
										}
									}
									/// <summary>
									/// Stores whatever ToAlias returns. TypeValue can read it back
									/// only if that string is exactly one of the _table strings.
									/// </summary>
									public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
									/// <summary>
									/// Assigns the text as given, with no check against _table or
									/// Candidates. A string outside the table is kept and returned
									/// by Value, but makes TypeValue throw.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value; }
									/// <summary>
									/// Gives the same accessor type as the Enable property on
									/// R1.GroupAccessor, created fresh on each call.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R1.Enable, Third.Config.ToggleState> GetAccessor() {
										return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R1.Enable, Third.Config.ToggleState>();
									}
									/// <summary>
									/// Item path: the R1 group Key with "/Enable" appended. Like
									/// every Key here, it is a mutable public static field.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Input/Ndi/R1/Enable";
									/// <summary>
									/// Public, mutable and set to 100 for every item in this file.
									/// Nothing shown here reads it.
									/// </summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// Maps each enum member to its stored string. TryParse
									/// searches this table by value, so each string must appear
									/// only once for the reverse lookup to be unambiguous.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string>() { { Third.Config.ToggleState.On, "On" }, { Third.Config.ToggleState.Off, "Off" } };
								}
							}
							/// <summary>
							/// IOMode/IoTerminal_2in1outQL/ip/input/ndi/r2設定のアクセス用クラス
							/// </summary>
							public partial class R2 {
								/// <summary>
								/// Same shape as R1 but resolved only through R2's own Key, so R1
								/// and R2 never share a Group.
								/// </summary>
								public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}
								public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Input/Ndi/R2";
								public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R2> {
									public Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R2.Enable, Third.Config.ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R2.Enable, Third.Config.ToggleState>(); } }
								}
								public partial class Enable {
									/// <summary>
									/// Reads the string stored under R2's Enable key. It is
									/// independent of R1's Enable item.
									/// </summary>
									public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out Third.Config.ToggleState key) {
										key = Third.Config.ToggleState.On;
										// Null or any text that differs from "On" and "Off" by
										// case or spacing leaves key at On and returns false.
										if (_table.ContainsValue(value) == false) {
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									public static Third.Config.ToggleState TypeValue {
										get {
											// Throws when the R2 Enable text is not one of the
											// _table strings, for example "true".
											if (TryParse(Value, out var key) == false ) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return key;
										}
									}
									public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
									/// <summary>
									/// Raw assignment, with no validation against R2's table before
									/// storing.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value; }
									public static Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R2.Enable, Third.Config.ToggleState> GetAccessor() {
										return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R2.Enable, Third.Config.ToggleState>();
									}
									/// <summary>
									/// Item path for R2's Enable.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Input/Ndi/R2/Enable";
									public static int SettingLevel = 100;
									/// <summary>
									/// Separate copy of the On/Off table for R2. Editing R1's table
									/// would not change parsing here.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string>() { { Third.Config.ToggleState.On, "On" }, { Third.Config.ToggleState.Off, "Off" } };
								}
							}
							/// <summary>
							/// IOMode/IoTerminal_2in1outQL/ip/input/ndi/r3設定のアクセス用クラス
							/// </summary>
							public partial class R3 {
								/// <summary>
								/// R3 group lookup, re-resolved from R3.Key on each access.
								/// </summary>
								public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}
								public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Input/Ndi/R3";
								public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R3> {
									/// <summary>
									/// Fresh typed accessor for R3's Enable on every read.
									/// </summary>
									public Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R3.Enable, Third.Config.ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R3.Enable, Third.Config.ToggleState>(); } }
								}
								public partial class Enable {
									public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out Third.Config.ToggleState key) {
										key = Third.Config.ToggleState.On;
										// Same case-sensitive membership test as R1 and R2,
										// applied to R3's own table.
										if (_table.ContainsValue(value) == false) {
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									public static Third.Config.ToggleState TypeValue {
										get {
											// A stored value outside {"On","Off"} makes this
											// getter throw instead of returning a default.
											if (TryParse(Value, out var key) == false ) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return key;
										}
									}
									/// <summary>
									/// Writes the alias of the given ToggleState under R3's Enable
									/// key.
									/// </summary>
									public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
									public static void SetValue(string value) { Item.Value = value; }
									public static Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R3.Enable, Third.Config.ToggleState> GetAccessor() {
										return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.Ndi.R3.Enable, Third.Config.ToggleState>();
									}
									/// <summary>
									/// Item path for R3's Enable.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Input/Ndi/R3/Enable";
									public static int SettingLevel = 100;
									private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string>() { { Third.Config.ToggleState.On, "On" }, { Third.Config.ToggleState.Off, "Off" } };
								}
							}
						}
						public partial class AvailableCount {
							/// <summary>
							/// Only the raw string is exposed. There is no TryParse or TypeValue,
							/// so callers must convert it themselves and handle text that is not
							/// numeric.
							/// </summary>
							public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
							/// <summary>
							/// int.ToString() uses the current culture. 2 is stored as "2", and
							/// negative numbers use the culture's negative sign.
							/// </summary>
							public static void SetValue(int value) { Item.Value = value.ToString(); }
							/// <summary>
							/// Stored verbatim, with no check that the text is numeric.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value; }
							/// <summary>
							/// Single type argument with no enum, because this item has no typed
							/// table.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.AvailableCount> GetAccessor() {
								return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Input.AvailableCount>();
							}
							/// <summary>
							/// Sits directly under Input, beside the Ndi group rather than inside
							/// it.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Input/AvailableCount";
							public static int SettingLevel = 100;
						}
					}
					/// <summary>
					/// IOMode/IoTerminal_2in1outQL/ip/output設定のアクセス用クラス
					/// </summary>
					public partial class Output {
						/// <summary>
						/// Output group resolved from Output.Key on each read.
						/// </summary>
						public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
						public static GroupAccessor GetAccessor() {
							return new GroupAccessor();
						}
						/// <summary>
						/// Parent path for both Output.Ndi and Output.AvailableCount keys.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output";
						public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output> {
							/// <summary>
							/// Ndi comes back as a nested group accessor. AvailableCount comes back
							/// as a plain item accessor without an enum type.
							/// </summary>
							public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.GroupAccessor Ndi { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.GroupAccessor(); } }
							public Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.AvailableCount> AvailableCount { get { return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.AvailableCount>(); } }
						}
						/// <summary>
						/// IOMode/IoTerminal_2in1outQL/ip/output/ndi設定のアクセス用クラス
						/// </summary>
						public partial class Ndi {
							/// <summary>
							/// Output.Ndi group resolved from its own Key on each read.
							/// </summary>
							public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
							public static GroupAccessor GetAccessor() {
								return new GroupAccessor();
							}
							/// <summary>
							/// Each per-channel key below extends this path with the channel name.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi";
							public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi> {
								/// <summary>
								/// Each property returns a new child group accessor on every read.
								/// Nothing is retained between calls.
								/// </summary>
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.GroupAccessor R1 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2.GroupAccessor R2 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R3.GroupAccessor R3 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R3.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.P1.GroupAccessor P1 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.P1.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.P2.GroupAccessor P2 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.P2.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.P3.GroupAccessor P3 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.P3.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M1.GroupAccessor M1 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M1.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M2.GroupAccessor M2 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M2.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M3.GroupAccessor M3 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M3.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M4.GroupAccessor M4 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M4.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.GroupAccessor M5 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.GroupAccessor M6 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.GroupAccessor M7 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.GroupAccessor(); } }
								public General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.GroupAccessor M8 { get { return new General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.GroupAccessor(); } }
							}
							/// <summary>
							/// IOMode/IoTerminal_2in1outQL/ip/output/ndi/r1設定のアクセス用クラス
							/// </summary>
							public partial class R1 {
								/// <summary>
								/// Output R1 group lookup, independent of Input's Ndi.R1 despite
								/// the same class name.
								/// </summary>
								public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}
								/// <summary>
								/// Differs from Input's R1 key only in the Output segment.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R1";
								public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1> {
									/// <summary>
									/// Exposes three leaves: Enable typed by ToggleState, Format
									/// typed by IpOutputFormat, and SourceName as untyped text.
									/// </summary>
									public Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.Enable, Third.Config.ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.Enable, Third.Config.ToggleState>(); } }
									public Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat>(); } }
									public Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.SourceName>(); } }
								}
								public partial class Enable {
									public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									/// <summary>
									/// Same On/Off parsing as the input channels, driven by this
									/// class's own _table.
									/// </summary>
									public static bool TryParse(string value, out Third.Config.ToggleState key) {
										key = Third.Config.ToggleState.On;
										if (_table.ContainsValue(value) == false) {
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									public static Third.Config.ToggleState TypeValue {
										get {
											// Throws for any stored Enable text on Output R1 that
											// is not "On" or "Off".
											if (TryParse(Value, out var key) == false ) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return key;
										}
									}
									/// <summary>
									/// Writes the alias of the given ToggleState under Output R1's
									/// Enable key.
									/// </summary>
									public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
									public static void SetValue(string value) { Item.Value = value; }
									public static Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.Enable, Third.Config.ToggleState> GetAccessor() {
										return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.Enable, Third.Config.ToggleState>();
									}
									/// <summary>
									/// Item path for Output R1's Enable.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R1/Enable";
									public static int SettingLevel = 100;
									private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string>() { { Third.Config.ToggleState.On, "On" }, { Third.Config.ToggleState.Off, "Off" } };
								}
								public partial class Format {
									/// <summary>
									/// Raw stored format string for Output R1.
									/// </summary>
									public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									/// <summary>
									/// The table holds only NDI with the string "NDI". "NDI" gives
									/// NDI and true, while "ndi" or any other text gives false.
									/// </summary>
									public static bool TryParse(string value, out IpOutputFormat key) {
										// Preset to NDI, so the out value is NDI whether parsing
										// succeeds or fails. Only the return value tells the two
										// apart.
										key = IpOutputFormat.NDI;
										if (_table.ContainsValue(value) == false) {
											return false;
										}
										// Reverse lookup over a single-entry table, so it can only
										// return NDI.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									/// <summary>
									/// Any stored text other than exactly "NDI" makes this getter
									/// throw InvalidOperationException.
									/// </summary>
									public static IpOutputFormat TypeValue {
										get {
											if (TryParse(Value, out var key) == false ) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return key;
										}
									}
									/// <summary>
									/// Stores the alias of the given IpOutputFormat. TypeValue
									/// succeeds afterwards only if that alias is "NDI".
									/// </summary>
									public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
									/// <summary>
									/// Raw text is kept as given, even a string that TypeValue
									/// cannot parse.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value; }
									public static Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat> GetAccessor() {
										return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat>();
									}
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R1/Format";
									public static int SettingLevel = 100;
									/// <summary>
									/// A single entry means IpOutputFormat.NDI is the only member
									/// this leaf can parse to.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
								}
								public partial class SourceName {
									/// <summary>
									/// Free-text leaf with no Candidates, TryParse or typed value.
									/// Value returns exactly what was stored.
									/// </summary>
									public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									/// <summary>
									/// The only writer for this leaf. The string is stored with no
									/// format check.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value; }
									public static Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.SourceName> GetAccessor() {
										return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R1.SourceName>();
									}
									/// <summary>
									/// Item path for Output R1's SourceName.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R1/SourceName";
									public static int SettingLevel = 100;
								}
							}
							/// <summary>
							/// IOMode/IoTerminal_2in1outQL/ip/output/ndi/r2設定のアクセス用クラス
							/// </summary>
							public partial class R2 {
								/// <summary>
								/// Output R2 group lookup through R2's own Key.
								/// </summary>
								public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}
								public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R2";
								public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2> {
									/// <summary>
									/// Same three leaves as Output R1, each bound to the R2 classes
									/// and keys.
									/// </summary>
									public Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2.Enable, Third.Config.ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2.Enable, Third.Config.ToggleState>(); } }
									public Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat>(); } }
									public Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2.SourceName>(); } }
								}
								public partial class Enable {
									/// <summary>
									/// Raw Enable string for Output R2, read fresh each time.
									/// </summary>
									public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									public static bool TryParse(string value, out Third.Config.ToggleState key) {
										key = Third.Config.ToggleState.On;
										// Text outside {"On","Off"}, including null, returns false
										// with key left at On.
										if (_table.ContainsValue(value) == false) {
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}
									public static Third.Config.ToggleState TypeValue {
										get {
											// Throws when Output R2's stored Enable text has no
											// entry in its table.
											if (TryParse(Value, out var key) == false ) {
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return key;
										}
									}
									public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
									/// <summary>
									/// Stores the text unchanged under Output R2's Enable key.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value; }
									public static Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2.Enable, Third.Config.ToggleState> GetAccessor() {
										return new Accessor<General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.R2.Enable, Third.Config.ToggleState>();
									}
									/// <summary>
									/// Item path for Output R2's Enable.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/R2/Enable";
									public static int SettingLevel = 100;
									private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string>() { { Third.Config.ToggleState.On, "On" }, { Third.Config.ToggleState.Off, "Off" } };
								}
								public partial class Format {
									/// <summary>
									/// Raw format string for Output R2, fetched through
									/// Util.GetValue using Format's Key.
									/// </summary>
									public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									/// <summary>
									/// Allowed strings come from the Item itself and are forwarded
									/// unchanged on every read.
									/// </summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
								}
							}
						}
					}
				}
			}
		}
	}
}

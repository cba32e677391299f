/*
 * Maps one branch of a slash-separated settings store onto nested static classes. Each class holds
 * a Key whose segments match its nesting, and every read and write goes to
 * Cytaria.Config.Config.Util by that key. Leaf classes expose the stored text through Value and
 * change it through SetValue on their Item. Enum leaves add a fixed table from enum member to
 * stored text, which TryParse uses and TypeValue relies on, throwing when the text does not parse.
 * Group classes return their Group and a GroupAccessor whose properties build a new accessor for
 * each child. Nothing read from the store is cached.
 */
using System;
using System.Linq;
using Third.Common;

namespace Third.Config {
	public partial class General {
		public partial class IOMode {
			public partial class IoTerminal_1in0outQL {
				public partial class Ip {
					public partial class Output {
						public partial class Ndi {
							public partial class M5 {
								/// <summary>
								/// Free-text leaf for the M5 source name. Unlike Enable and Format
								/// it has no table, TryParse, TypeValue or Candidates, so whatever
								/// string is written is stored without any check.
								/// </summary>
								public class SourceName {
									/// <summary>
									/// Looks the key up through Util on every read rather than
									/// holding a copy, so two reads can return different text if
									/// the store changed between them.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									/// <summary>
									/// Hidden from debugger variable windows, so expanding this
									/// class while debugging does not run the Util lookup in the
									/// getter.
									/// </summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

									/// <summary>
									/// The null test keeps a null argument as null instead of
									/// throwing on ToString. For a non-null string, ToString
									/// returns the same text, so the value reaches Item.Value as
									/// given; Item is fetched anew for the write.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									/// <summary>
									/// Returns a fresh Accessor on each call; the generic argument,
									/// this class, is what identifies the setting to it.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.SourceName> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M5.SourceName>(); }
									/// <summary>
									/// Store path of this setting. It is a public static field that
									/// is not readonly, and Value, Item and SetValue all read it at
									/// call time, so assigning it would redirect every one of them.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M5/SourceName";
									/// <summary>
									/// Every setting in this file carries the same level, 100.
									/// </summary>
									public static int SettingLevel = 100;
								}
							}
							/// <summary>
							/// Group node for M6 with three leaves: a toggle, a format and a
							/// free-text source name.
							/// </summary>
							public class M6 {
								/// <summary>
								/// Fetched from Util by Key on every access, like the leaf Value
								/// and Item properties.
								/// </summary>
								public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
								/// <summary>
								/// Returns a new GroupAccessor on each call; it reaches the three
								/// children through typed properties instead of the static classes.
								/// </summary>
								public static General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.GroupAccessor(); }
								public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M6";

								/// <summary>
								/// Each property below builds a new Accessor on every read. The
								/// second type argument names the enum a leaf converts to;
								/// SourceName takes only one argument because it is plain text.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6> {
									/// <summary>
									/// Typed accessor for the M6 toggle, paired with ToggleState.
									/// </summary>
									public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.Enable, global::Third.Config.ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.Enable, global::Third.Config.ToggleState>(); } }
									public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.Format, global::Third.Config.IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.Format, global::Third.Config.IpOutputFormat>(); } }
									public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.SourceName>(); } }
								}

								/// <summary>
								/// Toggle leaf whose stored text must be exactly "On" or "Off" for
								/// TypeValue to succeed.
								/// </summary>
								public class Enable {
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
									/// <summary>
									/// Comes from the store's Item, not from _table, so nothing
									/// here keeps the offered candidates and the parsable texts in
									/// step.
									/// </summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Enum-to-text map that TryParse searches in reverse. Matching
									/// uses default string equality, which is ordinal and
									/// case-sensitive: "On" parses, while "on" and " On" do not.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<global::Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.ToggleState, string>() { { global::Third.Config.ToggleState.On, "On" }, { global::Third.Config.ToggleState.Off, "Off" }, };

									/// <summary>
									/// Reverse lookup from stored text to enum. Trace for "Off":
									/// ContainsValue finds it, FirstOrDefault returns the pair
									/// Off/"Off", key becomes Off and the result is true. For
									/// "off", ContainsValue is false, so the method returns false
									/// and key keeps its preset On.
									/// </summary>
									public static bool TryParse(string value, out global::Third.Config.ToggleState key) {
										// Preset so the out parameter is assigned on the failure
										// path. Because a failed parse also yields On, callers
										// must test the returned bool, not key.
										key = ToggleState.On;
										// A null value is allowed here: Dictionary.ContainsValue
										// accepts null and finds no match, so a null stored value
										// returns false rather than throwing.
										if (!_table.ContainsValue(value))
											return false;
										// Linear scan over the pairs. The ContainsValue check
										// above guarantees a match, so the default pair that
										// FirstOrDefault gives on no match is never returned. If
										// two members shared a text, the first pair in enumeration
										// order would win.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// On failure, reads Value twice, once to parse and once for
									/// the message, and each read is a separate store lookup.
									/// Throws InvalidOperationException for any text outside the
									/// table, including null, in which case the message ends after
									/// "for ".
									/// </summary>
									public static global::Third.Config.ToggleState TypeValue { get { global::Third.Config.ToggleState result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return result; } }
									/// <summary>
									/// Stores value.ToAlias() rather than the _table entry, so
									/// reading back through TypeValue succeeds only when ToAlias
									/// yields "On" or "Off" for that member.
									/// </summary>
									public static void SetValue(global::Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
									/// <summary>
									/// Writes any text, including null, without checking it against
									/// _table or Candidates; a later TypeValue read throws if it is
									/// not "On" or "Off".
									/// </summary>
									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.Enable, global::Third.Config.ToggleState> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.Enable, global::Third.Config.ToggleState>(); }
									public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M6/Enable";
									public static int SettingLevel = 100;
								}
								/// <summary>
								/// Format leaf. Its table has one entry, so "NDI" is the only text
								/// TypeValue accepts.
								/// </summary>
								public class Format {
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
									public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Single pair NDI/"NDI". Any other IpOutputFormat member stays
									/// unparsable here until a pair for it is added.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<global::Third.Config.IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.IpOutputFormat, string>() { { global::Third.Config.IpOutputFormat.NDI, "NDI" }, };

									public static bool TryParse(string value, out global::Third.Config.IpOutputFormat key) {
										// With one table entry, success and failure both leave key
										// as NDI, so the bool is the only way to tell them apart.
										// For example, "ndi" returns false with key NDI.
										key = IpOutputFormat.NDI;
										if (!_table.ContainsValue(value))
											return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Throws for anything but exactly "NDI", including null and
									/// empty text.
									/// </summary>
									public static global::Third.Config.IpOutputFormat TypeValue { get { global::Third.Config.IpOutputFormat result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return result; } }
									/// <summary>
									/// Goes through ToAlias like Enable does; the text written must
									/// be "NDI" for TypeValue to read it back.
									/// </summary>
									public static void SetValue(global::Third.Config.IpOutputFormat value) { Item.Value = value.ToAlias(); }
									/// <summary>
									/// Writes text without validation, the same as the other string
									/// overloads.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.Format, global::Third.Config.IpOutputFormat> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.Format, global::Third.Config.IpOutputFormat>(); }
									public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M6/Format";
									public static int SettingLevel = 100;
								}
								/// <summary>
								/// M6 free-text source name, with the same shape as the M5 one but
								/// keyed under M6.
								/// </summary>
								public class SourceName {
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.SourceName> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M6.SourceName>(); }
									public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M6/SourceName";
									public static int SettingLevel = 100;
								}
							}
							/// <summary>
							/// Group node for M7, built like M6; in each path only the M7 segment
							/// differs.
							/// </summary>
							public class M7 {
								public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
								public static General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.GroupAccessor(); }
								public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M7";

								/// <summary>
								/// Child accessors for M7; each property read allocates a new
								/// Accessor.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7> {
									public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.Enable, global::Third.Config.ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.Enable, global::Third.Config.ToggleState>(); } }
									public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.Format, global::Third.Config.IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.Format, global::Third.Config.IpOutputFormat>(); } }
									public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.SourceName>(); } }
								}

								/// <summary>
								/// M7 toggle, with the same parsing rules as the M6 Enable: exactly
								/// "On" or "Off" only.
								/// </summary>
								public class Enable {
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
									public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// A separate static copy of the same two-entry table, so
									/// editing one leaf's table leaves the others unchanged.
									/// </summary>
									static global::System.Collections.Generic.Dictionary<global::Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.ToggleState, string>() { { global::Third.Config.ToggleState.On, "On" }, { global::Third.Config.ToggleState.Off, "Off" }, };

									public static bool TryParse(string value, out global::Third.Config.ToggleState key) {
										// On is also what a failed parse reports.
										key = ToggleState.On;
										if (!_table.ContainsValue(value))
											return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Throws InvalidOperationException when the stored text is not
									/// in the table.
									/// </summary>
									public static global::Third.Config.ToggleState TypeValue { get { global::Third.Config.ToggleState result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return result; } }
									public static void SetValue(global::Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.Enable, global::Third.Config.ToggleState> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.Enable, global::Third.Config.ToggleState>(); }
									public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M7/Enable";
									public static int SettingLevel = 100;
								}
								/// <summary>
								/// M7 format leaf; only "NDI" parses.
								/// </summary>
								public class Format {
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
									public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

									static global::System.Collections.Generic.Dictionary<global::Third.Config.IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.IpOutputFormat, string>() { { global::Third.Config.IpOutputFormat.NDI, "NDI" }, };

									public static bool TryParse(string value, out global::Third.Config.IpOutputFormat key) {
										// Key is NDI whether or not the parse succeeds.
										key = IpOutputFormat.NDI;
										if (!_table.ContainsValue(value))
											return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static global::Third.Config.IpOutputFormat TypeValue { get { global::Third.Config.IpOutputFormat result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return result; } }
									/// <summary>
									/// Written text depends on ToAlias, not on _table.
									/// </summary>
									public static void SetValue(global::Third.Config.IpOutputFormat value) { Item.Value = value.ToAlias(); }
									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.Format, global::Third.Config.IpOutputFormat> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.Format, global::Third.Config.IpOutputFormat>(); }
									public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M7/Format";
									public static int SettingLevel = 100;
								}
								/// <summary>
								/// M7 free-text source name, stored without checks.
								/// </summary>
								public class SourceName {
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.SourceName> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M7.SourceName>(); }
									public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M7/SourceName";
									public static int SettingLevel = 100;
								}
							}
							/// <summary>
							/// Group node for M8, with the same layout as M6 and M7.
							/// </summary>
							public class M8 {
								public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
								public static General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.GroupAccessor(); }
								public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M8";

								/// <summary>
								/// Child accessors for M8; each read allocates a new Accessor.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8> {
									public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.Enable, global::Third.Config.ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.Enable, global::Third.Config.ToggleState>(); } }
									public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.Format, global::Third.Config.IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.Format, global::Third.Config.IpOutputFormat>(); } }
									public Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.SourceName>(); } }
								}

								/// <summary>
								/// M8 toggle with the same exact-match parsing.
								/// </summary>
								public class Enable {
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
									public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

									static global::System.Collections.Generic.Dictionary<global::Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.ToggleState, string>() { { global::Third.Config.ToggleState.On, "On" }, { global::Third.Config.ToggleState.Off, "Off" }, };

									public static bool TryParse(string value, out global::Third.Config.ToggleState key) {
										key = ToggleState.On;
										// Null, or any text other than "On" or "Off", ends here
										// with false.
										if (!_table.ContainsValue(value))
											return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Throws when the M8 toggle's stored text does not parse.
									/// </summary>
									public static global::Third.Config.ToggleState TypeValue { get { global::Third.Config.ToggleState result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return result; } }
									public static void SetValue(global::Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.Enable, global::Third.Config.ToggleState> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.Enable, global::Third.Config.ToggleState>(); }
									public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M8/Enable";
									public static int SettingLevel = 100;
								}
								/// <summary>
								/// M8 format leaf; only "NDI" parses.
								/// </summary>
								public class Format {
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
									public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

									static global::System.Collections.Generic.Dictionary<global::Third.Config.IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.IpOutputFormat, string>() { { global::Third.Config.IpOutputFormat.NDI, "NDI" }, };

									public static bool TryParse(string value, out global::Third.Config.IpOutputFormat key) {
										key = IpOutputFormat.NDI;
										if (!_table.ContainsValue(value))
											return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Throws for any text but "NDI".
									/// </summary>
									public static global::Third.Config.IpOutputFormat TypeValue { get { global::Third.Config.IpOutputFormat result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return result; } }
									public static void SetValue(global::Third.Config.IpOutputFormat value) { Item.Value = value.ToAlias(); }
									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.Format, global::Third.Config.IpOutputFormat> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.Format, global::Third.Config.IpOutputFormat>(); }
									public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M8/Format";
									public static int SettingLevel = 100;
								}
								/// <summary>
								/// M8 free-text source name.
								/// </summary>
								public class SourceName {
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

									public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
									public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.SourceName> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.Ndi.M8.SourceName>(); }
									public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/Ndi/M8/SourceName";
									public static int SettingLevel = 100;
								}
							}
						}
						/// <summary>
						/// Count leaf stored as text. It has no typed read, so callers get the raw
						/// string from Value and must parse it themselves.
						/// </summary>
						public class AvailableCount {
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <summary>
							/// int.ToString() uses the current culture's number format, so 3 is
							/// written as "3"; for a negative number the sign comes from that
							/// culture.
							/// </summary>
							public static void SetValue(int value) { Item.Value = value.ToString(); }
							/// <summary>
							/// Bypasses the int overload, so non-numeric text can be stored under
							/// this key too.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
							public static Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.AvailableCount> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in0outQL.Ip.Output.AvailableCount>(); }
							public static string Key = "General/IOMode/IoTerminal_1in0outQL/Ip/Output/AvailableCount";
							public static int SettingLevel = 100;
						}
					}
				}
				public partial class ChannelParameter {
					/// <summary>
					/// Group for channel parameters, fetched by Key on each access.
					/// </summary>
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static General.IOMode.IoTerminal_1in0outQL.ChannelParameter.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.GroupAccessor(); }
					public static string Key = "General/IOMode/IoTerminal_1in0outQL/ChannelParameter";

					/// <summary>
					/// Each property returns a new child GroupAccessor, so a chain such as
					/// GetAccessor().R1 walks the tree through accessors rather than through the
					/// static classes.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.ChannelParameter> {
						public General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R1.GroupAccessor R1 { get { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R1.GroupAccessor(); } }
						public General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R2.GroupAccessor R2 { get { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R2.GroupAccessor(); } }
						public General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R3.GroupAccessor R3 { get { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R3.GroupAccessor(); } }
						public General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P1.GroupAccessor P1 { get { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P1.GroupAccessor(); } }
						public General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P2.GroupAccessor P2 { get { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P2.GroupAccessor(); } }
						public General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P3.GroupAccessor P3 { get { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P3.GroupAccessor(); } }
					}

					/// <summary>
					/// The R1 group holds no leaf settings, and its GroupAccessor adds no
					/// properties.
					/// </summary>
					public class R1 {
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R1.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R1.GroupAccessor(); }
						public static string Key = "General/IOMode/IoTerminal_1in0outQL/ChannelParameter/R1";

						/// <summary>
						/// Empty body: it exposes only what the generic base class offers for R1.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R1> {
						}
					}
					/// <summary>
					/// R2 repeats the R1 layout with its own key.
					/// </summary>
					public class R2 {
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R2.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R2.GroupAccessor(); }
						public static string Key = "General/IOMode/IoTerminal_1in0outQL/ChannelParameter/R2";

						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R2> {
						}
					}
					/// <summary>
					/// R3 repeats the R1 layout with its own key.
					/// </summary>
					public class R3 {
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R3.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R3.GroupAccessor(); }
						public static string Key = "General/IOMode/IoTerminal_1in0outQL/ChannelParameter/R3";

						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.ChannelParameter.R3> {
						}
					}
					/// <summary>
					/// P1 repeats the R1 layout with its own key.
					/// </summary>
					public class P1 {
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P1.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P1.GroupAccessor(); }
						public static string Key = "General/IOMode/IoTerminal_1in0outQL/ChannelParameter/P1";

						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P1> {
						}
					}
					public partial class P2 {
						/// <summary>
						/// Group for P2, looked up by Key like the other groups.
						/// </summary>
						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						/// <summary>
						/// Returns the same P2.GroupAccessor type that
						/// ChannelParameter.GroupAccessor exposes as its P2 property.
						/// </summary>
						public static General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P2.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_1in0outQL.ChannelParameter.P2.GroupAccessor(); }
						/// <summary>
						/// Path of the P2 group under ChannelParameter.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_1in0outQL/ChannelParameter/P2";
					}
				}
			}
		}
	}
}

/*
 * Gives static, typed access to the Enable, Format and SourceName settings of the NDI IP outputs
 * M3 to M7 under the IoTerminal_1in1outQL IO mode. Each setting class holds a slash-separated Key
 * and sends every read and write to Util, so no setting value is kept here. Enum-backed settings
 * map stored text to enum members through a private table: TryParse does the reverse lookup,
 * TypeValue throws when the stored text has no match, and SetValue writes either raw text or an
 * enum's ToAlias form. Group-level members fetch a whole output's group by a key that is the
 * prefix of its settings' keys. GroupAccessor classes hand out one Accessor per setting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third;
using Util = Cytaria.Config.Config.Util;

namespace Third.Config {

	using global::System.Resources;
	using Third.Common;
	using Cytaria.Config;

	public partial class General {
		public partial class IOMode { 
			public partial class IoTerminal_1in1outQL { 
				public partial class Ip { 
					public partial class Output { 
						public partial class Ndi { 
							public partial class M3 {  
						/// <summary>
						/// Enable setting of output M3, stored as text under Key and read as a
						/// ToggleState through _table, which accepts exactly "On" and "Off".
						/// </summary>
						public class Enable {
							public static string Value {
								// Fetches the stored text from Util by Key on each access; the
								// class keeps no copy of it.
								get { return Util.GetValue(Key); }
							}
							
							/// <summary>
							/// The attribute hides Item from debugger variable views, so inspecting
							/// the class does not evaluate this getter and call Util.
							/// </summary>
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							/// <summary>
							/// Candidates come from the Item that Util returns, not from _table, so
							/// the two are separate sources of allowed text.
							/// </summary>
							public static IEnumerable<string> Candidates {
								get { return Item.Candidates; }
							}
							
							/// <summary>
							/// Turns stored text into a ToggleState by searching the table's
							/// values; for "Off" the check passes, the scan finds the pair (Off,
							/// "Off"), key becomes ToggleState.Off and the result is true.
							/// </summary>
							public static bool TryParse(string value, out ToggleState key) {
								key = default(ToggleState);
								
								// ContainsValue uses default string equality, which is ordinal and
								// case-sensitive, so "on" or " On" fail; null also fails because
								// no entry is null, and key stays default(ToggleState).
								if (!_table.ContainsValue(value))
									return false;
									
								// A linear scan over the pairs; the ContainsValue check above
								// means a match exists, so FirstOrDefault never falls back to its
								// default pair here.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								
								return true;
							}
							
							/// <summary>
							/// Throws InvalidOperationException for any stored text outside _table;
							/// for a null value the message ends right after "for ".
							/// </summary>
							public static ToggleState TypeValue {
								get {
									ToggleState typeValue;
									// On the failure path Value is read twice, once for TryParse
									// and once for the message, and each read is a separate Util
									// lookup.
									if (!TryParse(Value, out typeValue))
										throw new InvalidOperationException("No typed value for " + Value);
									
									return typeValue;
								}
							}

							/// <summary>
							/// Stores value.ToAlias(); TypeValue can read it back only if that text
							/// equals one of the _table strings.
							/// </summary>
							public static void SetValue(ToggleState value) {
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Writes the text without checking it against _table, so a later
							/// TypeValue throws unless it is "On" or "Off"; null is passed through
							/// as null.
							/// </summary>
							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							/// <summary>
							/// Returns a new Accessor typed by this class and ToggleState on every
							/// call.
							/// </summary>
							public static Accessor<Enable, ToggleState> GetAccessor() {
								return new Accessor<Enable, ToggleState>();
							}
							
							/// <summary>
							/// Value, Item and TypeValue all read this field at call time, so they
							/// follow whatever it holds when called.
							/// </summary>
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M3/Enable";
							/// <summary>
							/// Every setting class in this file sets this to 100.
							/// </summary>
							public static int SettingLevel = 100;
							
							/// <summary>
							/// One string per enum member; the two strings differ, so the reverse
							/// lookup in TryParse has only one possible match.
							/// </summary>
							private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
								{ ToggleState.On, @"On" },
								{ ToggleState.Off, @"Off" }, };
						}
							
						/// <summary>
						/// Format setting of M3, with the same read, parse and write path as Enable
						/// but typed as IpOutputFormat.
						/// </summary>
						public class Format {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates {
								get { return Item.Candidates; }
							}
							
							/// <summary>
							/// Only the exact text "NDI" parses; anything else, including null,
							/// returns false with key left at default(IpOutputFormat).
							/// </summary>
							public static bool TryParse(string value, out IpOutputFormat key) {
								key = default(IpOutputFormat);
								
								if (!_table.ContainsValue(value))
									return false;
									
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								
								return true;
							}
							
							/// <summary>
							/// With a single-entry table this yields IpOutputFormat.NDI or throws.
							/// </summary>
							public static IpOutputFormat TypeValue {
								get {
									IpOutputFormat typeValue;
									if (!TryParse(Value, out typeValue))
										throw new InvalidOperationException("No typed value for " + Value);
									
									return typeValue;
								}
							}

							/// <summary>
							/// Stores the enum's alias text; anything other than "NDI" makes
							/// TypeValue throw later.
							/// </summary>
							public static void SetValue(IpOutputFormat value) {
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Raw text overload; the stored text is not checked against _table.
							/// </summary>
							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							public static Accessor<Format, IpOutputFormat> GetAccessor() {
								return new Accessor<Format, IpOutputFormat>();
							}
							
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M3/Format";
							public static int SettingLevel = 100;
							
							/// <summary>
							/// Single entry, so Candidates from Item may list more text than
							/// TryParse accepts.
							/// </summary>
							private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
								{ IpOutputFormat.NDI, @"NDI" }, };
						}
							
						/// <summary>
						/// SourceName is free text: no table, TryParse, TypeValue or Candidates, so
						/// nothing here limits what is stored.
						/// </summary>
						public class SourceName {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							/// <summary>
							/// Any string, including empty or null, reaches Item.Value unchanged.
							/// </summary>
							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							/// <summary>
							/// Takes a single type argument because this setting has no enum form.
							/// </summary>
							public static Accessor<SourceName> GetAccessor() {
								return new Accessor<SourceName>();
							}
							
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M3/SourceName";
							public static int SettingLevel = 100;
						}
						
						/// <summary>
						/// Typed view of M3's settings, derived from GroupAccessor&lt;M3&gt;, with
						/// one property per setting class.
						/// </summary>
						public class GroupAccessor : GroupAccessor<M3> {
							public Accessor<M3.Enable, ToggleState> Enable {
								// Each read builds a new Accessor, so two reads give different
								// objects.
								get { return new Accessor<M3.Enable, ToggleState>(); }
							}
				
							public Accessor<M3.Format, IpOutputFormat> Format {
								get { return new Accessor<M3.Format, IpOutputFormat>(); }
							}
				
							public Accessor<M3.SourceName> SourceName {
								get { return new Accessor<M3.SourceName>(); }
							}
						}
							}
						}
						public partial class Ndi { 
							/// <summary>
							/// Output M4, with the same three settings as M3 plus Group,
							/// GetAccessor and Key in this class.
							/// </summary>
							public class M4 {  
						public class Enable {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates {
								get { return Item.Candidates; }
							}
							
							/// <summary>
							/// Same reverse lookup as M3: exact, case-sensitive match against "On"
							/// or "Off".
							/// </summary>
							public static bool TryParse(string value, out ToggleState key) {
								key = default(ToggleState);
								
								if (!_table.ContainsValue(value))
									return false;
									
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								
								return true;
							}
							
							public static ToggleState TypeValue {
								get {
									ToggleState typeValue;
									// A stored value that is present but not "On" or "Off" reaches
									// the throw below rather than a default.
									if (!TryParse(Value, out typeValue))
										throw new InvalidOperationException("No typed value for " + Value);
									
									return typeValue;
								}
							}

							public static void SetValue(ToggleState value) {
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							public static Accessor<Enable, ToggleState> GetAccessor() {
								return new Accessor<Enable, ToggleState>();
							}
							
							/// <summary>
							/// Differs from M3's key only in the M4 segment; the prefix before
							/// "/Enable" equals M4.Key.
							/// </summary>
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M4/Enable";
							public static int SettingLevel = 100;
							
							private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
								{ ToggleState.On, @"On" },
								{ ToggleState.Off, @"Off" }, };
						}
							
						public class Format {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates {
								get { return Item.Candidates; }
							}
							
							public static bool TryParse(string value, out IpOutputFormat key) {
								key = default(IpOutputFormat);
								
								if (!_table.ContainsValue(value))
									return false;
									
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								
								return true;
							}
							
							public static IpOutputFormat TypeValue {
								get {
									IpOutputFormat typeValue;
									if (!TryParse(Value, out typeValue))
										throw new InvalidOperationException("No typed value for " + Value);
									
									return typeValue;
								}
							}

							public static void SetValue(IpOutputFormat value) {
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							public static Accessor<Format, IpOutputFormat> GetAccessor() {
								return new Accessor<Format, IpOutputFormat>();
							}
							
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M4/Format";
							public static int SettingLevel = 100;
							
							/// <summary>
							/// Same single "NDI" entry as M3, so M4's TypeValue either returns NDI
							/// or throws.
							/// </summary>
							private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
								{ IpOutputFormat.NDI, @"NDI" }, };
						}
							
						public class SourceName {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							/// <summary>
							/// Writes free text; no check is applied.
							/// </summary>
							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							public static Accessor<SourceName> GetAccessor() {
								return new Accessor<SourceName>();
							}
							
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M4/SourceName";
							public static int SettingLevel = 100;
						}

								/// <summary>
								/// Looks up the whole M4 group by its key; the three setting keys
								/// are this key followed by "/Enable", "/Format" and "/SourceName".
								/// </summary>
								public static Group Group {
									get { return Util.GetGroup(Key); }
								} 
				 
								/// <summary>
								/// Returns the group-level accessor, unlike Enable.GetAccessor or
								/// Format.GetAccessor, which return one setting's Accessor.
								/// </summary>
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}

								/// <summary>
								/// Plain string, not verbatim, but it holds no escape sequences, so
								/// its text matches the style of the setting keys.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M4";
	
									/// <summary>
									/// Typed view of M4's settings, with one Accessor property per
									/// setting and a new object on each read.
									/// </summary>
									public class GroupAccessor : GroupAccessor<M4> {
										public Accessor<M4.Enable, ToggleState> Enable {
											get { return new Accessor<M4.Enable, ToggleState>(); }
										}
							
										public Accessor<M4.Format, IpOutputFormat> Format {
											get { return new Accessor<M4.Format, IpOutputFormat>(); }
										}
							
										public Accessor<M4.SourceName> SourceName {
											get { return new Accessor<M4.SourceName>(); }
										}
									}
							}
						}
						public partial class Ndi { 
							/// <summary>
							/// Output M5, laid out the same as M4 with M5 in every key.
							/// </summary>
							public class M5 {  
						public class Enable {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates {
								get { return Item.Candidates; }
							}
							
							public static bool TryParse(string value, out ToggleState key) {
								key = default(ToggleState);
								
								// Text outside "On" or "Off" makes TryParse return false and
								// leaves key at default(ToggleState).
								if (!_table.ContainsValue(value))
									return false;
									
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								
								return true;
							}
							
							public static ToggleState TypeValue {
								get {
									ToggleState typeValue;
									if (!TryParse(Value, out typeValue))
										throw new InvalidOperationException("No typed value for " + Value);
									
									return typeValue;
								}
							}

							public static void SetValue(ToggleState value) {
								// The alias text must match a _table value for M5's TypeValue to
								// read it back.
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value) {
								// String overload; a value such as "on" is stored but later makes
								// TypeValue throw.
								Item.Value = value != null ? value.ToString() : null;
							}

							public static Accessor<Enable, ToggleState> GetAccessor() {
								return new Accessor<Enable, ToggleState>();
							}
							
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M5/Enable";
							public static int SettingLevel = 100;
							
							private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
								{ ToggleState.On, @"On" },
								{ ToggleState.Off, @"Off" }, };
						}
							
						public class Format {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates {
								get { return Item.Candidates; }
							}
							
							public static bool TryParse(string value, out IpOutputFormat key) {
								key = default(IpOutputFormat);
								
								if (!_table.ContainsValue(value))
									return false;
									
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								
								return true;
							}
							
							public static IpOutputFormat TypeValue {
								get {
									IpOutputFormat typeValue;
									if (!TryParse(Value, out typeValue))
										throw new InvalidOperationException("No typed value for " + Value);
									
									return typeValue;
								}
							}

							public static void SetValue(IpOutputFormat value) {
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							public static Accessor<Format, IpOutputFormat> GetAccessor() {
								return new Accessor<Format, IpOutputFormat>();
							}
							
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M5/Format";
							public static int SettingLevel = 100;
							
							/// <summary>
							/// Only "NDI" maps to an enum member for M5's Format.
							/// </summary>
							private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
								{ IpOutputFormat.NDI, @"NDI" }, };
						}
							
						public class SourceName {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							/// <summary>
							/// Free text for M5's source name; null is stored as null.
							/// </summary>
							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							public static Accessor<SourceName> GetAccessor() {
								return new Accessor<SourceName>();
							}
							
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M5/SourceName";
							public static int SettingLevel = 100;
						}

								/// <summary>
								/// Fetches M5's group through Util by the M5 prefix key.
								/// </summary>
								public static Group Group {
									get { return Util.GetGroup(Key); }
								} 
				 
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}

								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M5";
	
									/// <summary>
									/// Typed view of M5's settings; each property read creates a
									/// new Accessor.
									/// </summary>
									public class GroupAccessor : GroupAccessor<M5> {
										public Accessor<M5.Enable, ToggleState> Enable {
											get { return new Accessor<M5.Enable, ToggleState>(); }
										}
							
										public Accessor<M5.Format, IpOutputFormat> Format {
											get { return new Accessor<M5.Format, IpOutputFormat>(); }
										}
							
										public Accessor<M5.SourceName> SourceName {
											get { return new Accessor<M5.SourceName>(); }
										}
									}
							}
						}
						public partial class Ndi { 
							/// <summary>
							/// Output M6, laid out the same as M4 and M5 with M6 in every key.
							/// </summary>
							public class M6 {  
						public class Enable {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates {
								get { return Item.Candidates; }
							}
							
							public static bool TryParse(string value, out ToggleState key) {
								key = default(ToggleState);
								
								if (!_table.ContainsValue(value))
									return false;
									
								// Finds the enum member whose table text equals value; after the
								// ContainsValue check a match always exists.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								
								return true;
							}
							
							public static ToggleState TypeValue {
								get {
									ToggleState typeValue;
									// Throws when the stored text for M6 Enable is not in _table.
									if (!TryParse(Value, out typeValue))
										throw new InvalidOperationException("No typed value for " + Value);
									
									return typeValue;
								}
							}

							/// <summary>
							/// Stores ToAlias of the enum, so the round trip depends on that alias
							/// matching "On" or "Off".
							/// </summary>
							public static void SetValue(ToggleState value) {
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							public static Accessor<Enable, ToggleState> GetAccessor() {
								return new Accessor<Enable, ToggleState>();
							}
							
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M6/Enable";
							public static int SettingLevel = 100;
							
							private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
								{ ToggleState.On, @"On" },
								{ ToggleState.Off, @"Off" }, };
						}
							
						public class Format {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates {
								get { return Item.Candidates; }
							}
							
							public static bool TryParse(string value, out IpOutputFormat key) {
								key = default(IpOutputFormat);
								
								if (!_table.ContainsValue(value))
									return false;
									
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								
								return true;
							}
							
							public static IpOutputFormat TypeValue {
								get {
									IpOutputFormat typeValue;
									if (!TryParse(Value, out typeValue))
										throw new InvalidOperationException("No typed value for " + Value);
									
									return typeValue;
								}
							}

							public static void SetValue(IpOutputFormat value) {
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							public static Accessor<Format, IpOutputFormat> GetAccessor() {
								return new Accessor<Format, IpOutputFormat>();
							}
							
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M6/Format";
							public static int SettingLevel = 100;
							
							/// <summary>
							/// The single "NDI" entry is the only text M6's Format can parse.
							/// </summary>
							private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> {
								{ IpOutputFormat.NDI, @"NDI" }, };
						}
							
						public class SourceName {
							public static string Value {
								get { return Util.GetValue(Key); }
							}
							
							[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
							public static Item Item {
								get { return Util.GetItem(Key); }
							}

							public static void SetValue(string value) {
								Item.Value = value != null ? value.ToString() : null;
							}

							public static Accessor<SourceName> GetAccessor() {
								return new Accessor<SourceName>();
							}
							
							/// <summary>
							/// Shares the M6 prefix with Group's Key below.
							/// </summary>
							public static string Key = @"General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M6/SourceName";
							public static int SettingLevel = 100;
						}

								/// <summary>
								/// Looks up M6's group by the prefix of its three setting keys.
								/// </summary>
								public static Group Group {
									get { return Util.GetGroup(Key); }
								} 
				 
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}

								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M6";
	
									/// <summary>
									/// Typed view of M6's settings, one Accessor per setting and a
									/// new object on each read.
									/// </summary>
									public class GroupAccessor : GroupAccessor<M6> {
										public Accessor<M6.Enable, ToggleState> Enable {
											get { return new Accessor<M6.Enable, ToggleState>(); }
										}
							
										public Accessor<M6.Format, IpOutputFormat> Format {
											get { return new Accessor<M6.Format, IpOutputFormat>(); }
										}
							
										public Accessor<M6.SourceName> SourceName {
											get { return new Accessor<M6.SourceName>(); }
										}
									}
							}
						}
						public partial class Ndi { 
							public partial class M7 {  
								/// <summary>
								/// Looks up M7's group through Util by M7's Key.
								/// </summary>
								public static Group Group {
									get { return Util.GetGroup(Key); }
								} 
				 
								/// <summary>
								/// Returns a new GroupAccessor on each call.
								/// </summary>
								public static GroupAccessor GetAccessor() {
									return new GroupAccessor();
								}

								/// <summary>
								/// Group-level key for M7, following the same path pattern as M4 to
								/// M6.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M7";
							}
						}
					}
				}
			}
		}
	}
}

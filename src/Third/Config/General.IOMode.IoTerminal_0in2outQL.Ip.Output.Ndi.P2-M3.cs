using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class General
	{
		/// <summary>
		///   Defines IO Mode parameters</summary>
		public partial class IOMode
		{
			/// <summary>
			/// IoTerminal_0in2outQL model specific IO Configuration</summary>
			public partial class IoTerminal_0in2outQL
			{
				/// <summary>
				/// IP Encoder configuration</summary>
				public partial class Ip
				{
					/// <summary>
					/// IP Encoder output configuration</summary>
					public partial class Output
					{
						/// <summary>
						/// NDI output settings</summary>
						public partial class Ndi
						{
							/// <summary>
							/// Primary NDI output settings</summary>
							public partial class P2
							{
								/// <summary>
								///   Defines the format for the Primary NDI output</summary>
								public partial class Format
								{
									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P2/Format";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// The only accepted stored text for this format is "NDI"; any
									/// other stored string has no typed value here.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" }, };
								}

								/// <summary>
								///   Defines the source name of the Primary NDI output (In NDI|HX mode not support name character prefix.)</summary>
								public class SourceName
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											// Each read goes to the store by Key, so there is no
											// cached copy and successive reads can differ.
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										// A source name has no table or parse step, so any string,
										// empty or null, is stored unchecked.
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P2.SourceName> GetAccessor()
									{
										// Each call builds a new accessor; the accessor holds no
										// state of its own in this code.
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P2.SourceName>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P2/SourceName";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
								}
							}
							/// <summary>
							/// Primary NDI (Mirror) output settings</summary>
							public class P3
							{
								/// <summary>
								/// The group is looked up by Key on every read, never cached in
								/// this class.
								/// </summary>
								public static global::Cytaria.Config.Group Group
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetGroup(Key);
									}
								}

								/// <summary>
								/// Get group accessor as <see cref="Third.Config.GroupAccessor{Object}" /></summary>
								public static global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.GroupAccessor GetAccessor()
								{
									// A fresh GroupAccessor per call; its properties also build
									// new accessors on each read.
									return new global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.GroupAccessor();
								}

								/// <summary>Key of group</summary>
								public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P3";
								/// <summary>
								/// Group accessor of <see cref="Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3" /></summary>
								public class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3>
								{
									/// <summary>
									/// Enable or disable</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.Enable, ToggleState> Enable
									{
										get
										{
											// Typed with ToggleState so the accessor can read and
											// write the Enable item through its typed form.
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.Enable, ToggleState>();
										}
									}

									/// <summary>
									///   Defines the format for the Primary NDI (Mirror) output</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat> Format
									{
										get
										{
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat>();
										}
									}

									/// <summary>
									/// Name of the output (In NDI|HX mode not support name character prefix.)</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.SourceName> SourceName
									{
										get
										{
											// SourceName takes no second type argument, matching
											// that it has no typed value, only text.
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.SourceName>();
										}
									}

								}

								/// <summary>
								/// Enable or disable</summary>
								public class Enable
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Get string candidates</summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates
									{
										get
										{
											// Candidates come from the stored item, not from
											// _table, so the listed choices and the choices
											// TryParse accepts can differ.
											return Item.Candidates;
										}
									}


									/// <summary>Get value as <see cref="System.Boolean" /></summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										// The out parameter must be assigned on every path, so it
										// is preset to On; callers must read the return value,
										// since a failed parse also leaves On here.
										key = ToggleState.On;
										// ContainsValue is checked first because FirstOrDefault on
										// a miss returns a default pair rather than failing, which
										// would make an unknown string look like a valid parse. A
										// null value does not match any entry and returns false.
										if (!_table.ContainsValue(value))
										{
											return false;
										}
										// Text comparison is exact and case-sensitive, so "on" or
										// "ON" fails to parse even though "On" succeeds.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}


									/// <summary>Get value as <see cref="Third.Config.ToggleState" />, need addtion to access value.</summary>
									public static ToggleState TypeValue
									{
										get
										{
											ToggleState d;
											// Value is read once for the parse and again for the
											// message, so each read goes back to the store; a
											// change in between can make the message show a
											// different string than the one that failed.
											if (!TryParse(Value, out d))
											{
												// Reading TypeValue throws when the stored text is
												// null or is not one of the table's strings, so
												// callers that can meet such values should use
												// TryParse instead.
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return d;
										}
									}

									/// <summary>Update value with <see cref="Third.Config.ToggleState" /></summary>
									public static void SetValue(ToggleState value)
									{
										// The stored text comes from ToAlias, not from _table, so
										// the two must produce the same strings or a value written
										// here will fail to read back through TypeValue.
										Item.Value = value.ToAlias();
									}
									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										// The string overload writes the text as given, with no
										// check against _table or Candidates; an unlisted string
										// is stored and only fails later when TypeValue is read.
										// Null is passed through as null.
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.Enable, ToggleState> GetAccessor()
									{
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.Enable, ToggleState>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P3/Enable";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// Lookup table between stored text and ToggleState. TryParse
									/// searches it by value, so each text must appear once; a
									/// repeated text would map to whichever pair enumeration meets
									/// first.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" }, };
								}
								/// <summary>
								///   Defines the format for the Primary NDI (Mirror) output</summary>
								public class Format
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Get string candidates</summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates
									{
										get
										{
											return Item.Candidates;
										}
									}


									/// <summary>Get value as <see cref="Cytaria.Config.IpOutputFormat" /></summary>
									public static bool TryParse(string value, out IpOutputFormat key)
									{
										// Preset to NDI only to satisfy the out rule; when the
										// method returns false this is not a parsed result.
										key = IpOutputFormat.NDI;
										// With one entry in the table, only the exact text "NDI"
										// parses; empty, null or any other text returns false.
										if (!_table.ContainsValue(value))
										{
											return false;
										}
										// Safe to take the first match only because ContainsValue
										// has already proven a match exists.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}


									/// <summary>Get value as <see cref="Cytaria.Config.IpOutputFormat" />, need addtion to access value.</summary>
									public static IpOutputFormat TypeValue
									{
										get
										{
											IpOutputFormat d;
											// Throws InvalidOperationException for any stored text
											// other than "NDI", including null.
											if (!TryParse(Value, out d))
											{
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return d;
										}
									}

									/// <summary>Update value with <see cref="Cytaria.Config.IpOutputFormat" /></summary>
									public static void SetValue(IpOutputFormat value)
									{
										// Relies on ToAlias giving "NDI" for IpOutputFormat.NDI,
										// so written values parse back here.
										Item.Value = value.ToAlias();
									}
									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										// No validation: any string, including one TypeValue will
										// reject, is stored as is.
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat> GetAccessor()
									{
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P3/Format";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// Single-entry table; adding a format to IpOutputFormat needs
									/// an entry here too, or TypeValue throws for it.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" }, };
								}


								/// <summary>
								/// Name of the output (In NDI|HX mode not support name character prefix.)</summary>
								public class SourceName
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.SourceName> GetAccessor()
									{
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.P3.SourceName>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P3/SourceName";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
								}
							}
							/// <summary>
							/// Multistream 1 (Stream 4) NDI output settings</summary>
							public class M1
							{
								public static global::Cytaria.Config.Group Group
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetGroup(Key);
									}
								}

								/// <summary>
								/// Get group accessor as <see cref="Third.Config.GroupAccessor{Object}" /></summary>
								public static global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.GroupAccessor GetAccessor()
								{
									return new global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.GroupAccessor();
								}

								/// <summary>Key of group</summary>
								public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M1";
								/// <summary>
								/// Group accessor of <see cref="Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1" /></summary>
								public class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1>
								{
									/// <summary>
									/// Enable or disable</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.Enable, ToggleState> Enable
									{
										get
										{
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.Enable, ToggleState>();
										}
									}

									/// <summary>
									///   Defines the format for the Multistream 1 (Stream 4) output</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat> Format
									{
										get
										{
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat>();
										}
									}

									/// <summary>
									/// Name of the output (In NDI|HX mode not support name character prefix.)</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.SourceName> SourceName
									{
										get
										{
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.SourceName>();
										}
									}

								}

								/// <summary>
								/// Enable or disable</summary>
								public class Enable
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Get string candidates</summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates
									{
										get
										{
											return Item.Candidates;
										}
									}


									/// <summary>Get value as <see cref="System.Boolean" /></summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										// Same rule as the other Enable items: preset to On,
										// meaningful only when true is returned.
										key = ToggleState.On;
										if (!_table.ContainsValue(value))
										{
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}


									/// <summary>Get value as <see cref="Third.Config.ToggleState" />, need addtion to access value.</summary>
									public static ToggleState TypeValue
									{
										get
										{
											ToggleState d;
											// Throws for a stored Enable text other than exactly
											// "On" or "Off".
											if (!TryParse(Value, out d))
											{
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return d;
										}
									}

									/// <summary>Update value with <see cref="Third.Config.ToggleState" /></summary>
									public static void SetValue(ToggleState value)
									{
										Item.Value = value.ToAlias();
									}
									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										// Stores any string unchecked; only TypeValue later
										// rejects an unlisted one.
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.Enable, ToggleState> GetAccessor()
									{
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.Enable, ToggleState>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M1/Enable";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// Maps On to "On" and Off to "Off"; texts must stay unique for
									/// the reverse lookup.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" }, };
								}
								/// <summary>
								///   Defines the format for the Multistream 1 (Stream 4) output</summary>
								public class Format
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Get string candidates</summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates
									{
										get
										{
											return Item.Candidates;
										}
									}


									/// <summary>Get value as <see cref="Cytaria.Config.IpOutputFormat" /></summary>
									public static bool TryParse(string value, out IpOutputFormat key)
									{
										key = IpOutputFormat.NDI;
										// Only "NDI" is accepted for this stream's format.
										if (!_table.ContainsValue(value))
										{
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}


									/// <summary>Get value as <see cref="Cytaria.Config.IpOutputFormat" />, need addtion to access value.</summary>
									public static IpOutputFormat TypeValue
									{
										get
										{
											IpOutputFormat d;
											if (!TryParse(Value, out d))
											{
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return d;
										}
									}

									/// <summary>Update value with <see cref="Cytaria.Config.IpOutputFormat" /></summary>
									public static void SetValue(IpOutputFormat value)
									{
										Item.Value = value.ToAlias();
									}
									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat> GetAccessor()
									{
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.Format, IpOutputFormat>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M1/Format";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// Single-entry format table, same as the other streams.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" }, };
								}


								/// <summary>
								/// Name of the output (In NDI|HX mode not support name character prefix.)</summary>
								public class SourceName
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										// Name text is stored unchecked, null included.
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.SourceName> GetAccessor()
									{
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M1.SourceName>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M1/SourceName";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
								}
							}
							/// <summary>
							/// Multistream 2 (Stream 3) NDI output settings</summary>
							public class M2
							{
								public static global::Cytaria.Config.Group Group
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetGroup(Key);
									}
								}

								/// <summary>
								/// Get group accessor as <see cref="Third.Config.GroupAccessor{Object}" /></summary>
								public static global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.GroupAccessor GetAccessor()
								{
									return new global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.GroupAccessor();
								}

								/// <summary>Key of group</summary>
								public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M2";
								/// <summary>
								/// Group accessor of <see cref="Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2" /></summary>
								public class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2>
								{
									/// <summary>
									/// Enable or disable</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.Enable, ToggleState> Enable
									{
										get
										{
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.Enable, ToggleState>();
										}
									}

									/// <summary>
									///   Defines the format for the Multistream 2 (Stream 3) output</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat> Format
									{
										get
										{
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat>();
										}
									}

									/// <summary>
									/// Name of the output (In NDI|HX mode not support name character prefix.)</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.SourceName> SourceName
									{
										get
										{
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.SourceName>();
										}
									}

								}

								/// <summary>
								/// Enable or disable</summary>
								public class Enable
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Get string candidates</summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates
									{
										get
										{
											return Item.Candidates;
										}
									}


									/// <summary>Get value as <see cref="System.Boolean" /></summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										// Preset to On only to meet the out rule; check the return
										// value.
										key = ToggleState.On;
										if (!_table.ContainsValue(value))
										{
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}


									/// <summary>Get value as <see cref="Third.Config.ToggleState" />, need addtion to access value.</summary>
									public static ToggleState TypeValue
									{
										get
										{
											ToggleState d;
											// Throws when the stored text is not exactly "On" or
											// "Off".
											if (!TryParse(Value, out d))
											{
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return d;
										}
									}

									/// <summary>Update value with <see cref="Third.Config.ToggleState" /></summary>
									public static void SetValue(ToggleState value)
									{
										Item.Value = value.ToAlias();
									}
									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										// No check against the table; invalid text is stored and
										// fails on the next typed read.
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.Enable, ToggleState> GetAccessor()
									{
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.Enable, ToggleState>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M2/Enable";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// Text must be unique per state for TryParse to find the right
									/// key.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" }, };
								}
								/// <summary>
								///   Defines the format for the Multistream 2 (Stream 3) output</summary>
								public class Format
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Get string candidates</summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates
									{
										get
										{
											return Item.Candidates;
										}
									}


									/// <summary>Get value as <see cref="Cytaria.Config.IpOutputFormat" /></summary>
									public static bool TryParse(string value, out IpOutputFormat key)
									{
										key = IpOutputFormat.NDI;
										// Exact, case-sensitive match on "NDI" only.
										if (!_table.ContainsValue(value))
										{
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}


									/// <summary>Get value as <see cref="Cytaria.Config.IpOutputFormat" />, need addtion to access value.</summary>
									public static IpOutputFormat TypeValue
									{
										get
										{
											IpOutputFormat d;
											if (!TryParse(Value, out d))
											{
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return d;
										}
									}

									/// <summary>Update value with <see cref="Cytaria.Config.IpOutputFormat" /></summary>
									public static void SetValue(IpOutputFormat value)
									{
										Item.Value = value.ToAlias();
									}
									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										// Stores the given text without checking it is a listed
										// candidate.
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat> GetAccessor()
									{
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M2/Format";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// Adding a format requires an entry here, or its typed read
									/// throws.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" }, };
								}


								/// <summary>
								/// Name of the output (In NDI|HX mode not support name character prefix.)</summary>
								public class SourceName
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										// Name text stored as given, with null kept as null.
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.SourceName> GetAccessor()
									{
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M2.SourceName>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M2/SourceName";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
								}
							}
							/// <summary>
							/// Multistream 3 (Stream 2) NDI output settings</summary>
							public partial class M3
							{
								public static global::Cytaria.Config.Group Group
								{
									get
									{
										return global::Cytaria.Config.Config.Util.GetGroup(Key);
									}
								}

								/// <summary>
								/// Get group accessor as <see cref="Third.Config.GroupAccessor{Object}" /></summary>
								public static global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.GroupAccessor GetAccessor()
								{
									return new global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.GroupAccessor();
								}

								/// <summary>Key of group</summary>
								public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M3";
								/// <summary>
								/// Group accessor of <see cref="Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3" /></summary>
								public class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3>
								{
									/// <summary>
									/// Enable or disable</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.Enable, ToggleState> Enable
									{
										get
										{
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.Enable, ToggleState>();
										}
									}

									/// <summary>
									///   Defines the format for the Multistream 3 (Stream 2) output</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat> Format
									{
										get
										{
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat>();
										}
									}

									/// <summary>
									/// Name of the output (In NDI|HX mode not support name character prefix.)</summary>
									public global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.SourceName> SourceName
									{
										get
										{
											return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.SourceName>();
										}
									}

								}

								/// <summary>
								/// Enable or disable</summary>
								public class Enable
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Get string candidates</summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates
									{
										get
										{
											return Item.Candidates;
										}
									}


									/// <summary>Get value as <see cref="System.Boolean" /></summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										// Preset to On; a false return means the stored text was
										// not "On" or "Off".
										key = ToggleState.On;
										if (!_table.ContainsValue(value))
										{
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}


									/// <summary>Get value as <see cref="Third.Config.ToggleState" />, need addtion to access value.</summary>
									public static ToggleState TypeValue
									{
										get
										{
											ToggleState d;
											// Throws rather than returning a default when the text
											// is not in the table.
											if (!TryParse(Value, out d))
											{
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return d;
										}
									}

									/// <summary>Update value with <see cref="Third.Config.ToggleState" /></summary>
									public static void SetValue(ToggleState value)
									{
										Item.Value = value.ToAlias();
									}
									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.Enable, ToggleState> GetAccessor()
									{
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.Enable, ToggleState>();
									}

									/// <summary>Key of item</summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M3/Enable";
									/// <summary>Level of item</summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// Reverse lookup needs each text listed once.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" }, };
								}
								/// <summary>
								///   Defines the format for the Multistream 3 (Stream 2) output</summary>
								public partial class Format
								{
									/// <summary>String data of the value</summary>
									public static string Value
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>Item of the value</summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static global::Cytaria.Config.Item Item
									{
										get
										{
											return global::Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>Get string candidates</summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates
									{
										get
										{
											return Item.Candidates;
										}
									}


									/// <summary>Get value as <see cref="Cytaria.Config.IpOutputFormat" /></summary>
									public static bool TryParse(string value, out IpOutputFormat key)
									{
										key = IpOutputFormat.NDI;
										// This Format class reads _table, Key and SettingLevel
										// that are declared in another part of this partial class;
										// its parse rules depend on that table.
										if (!_table.ContainsValue(value))
										{
											return false;
										}
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}


									/// <summary>Get value as <see cref="Cytaria.Config.IpOutputFormat" />, need addtion to access value.</summary>
									public static IpOutputFormat TypeValue
									{
										get
										{
											IpOutputFormat d;
											if (!TryParse(Value, out d))
											{
												// Throws when the stored text has no entry in that
												// table.
												throw new global::System.InvalidOperationException("No typed value for " + Value);
											}
											return d;
										}
									}

									/// <summary>Update value with <see cref="Cytaria.Config.IpOutputFormat" /></summary>
									public static void SetValue(IpOutputFormat value)
									{
										Item.Value = value.ToAlias();
									}
									/// <summary>Update value with string</summary>
									public static void SetValue(string value)
									{
										Item.Value = value != null ? value.ToString() : null;
									}

									/// <summary>
									/// Get value accessor as <see cref="Third.Config.Accessor{Object}" />, you can get partial class of <see cref="Third.Config.General" /></summary>
									public static global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat> GetAccessor()
									{
										// Each call builds a new accessor bound to this Format
										// type.
										return new global::Third.Config.Accessor<global::Third.Config.General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat>();
									}
								}
							}
						}
					}
				}
			}
		}
	}
}

/*
 * Gives typed static access to string-valued settings in a shared configuration store, one nested
 * class per setting under the NDI output of the IoTerminal_1in2outSDI I/O mode. Each setting class
 * holds a slash-separated Key, reads its text through Util.GetValue, and writes by assigning
 * Item.Value on the Item that Util.GetItem returns. Enable and Format settings also translate
 * between that text and an enum through a private lookup table: TypeValue parses on read, and
 * SetValue turns the enum into an alias string on write. The M1 to M4 groups add a Group handle
 * and a GroupAccessor that bundles accessors for their three settings. This code keeps no copy of
 * any value, so every read and write goes back to Util, and no call has to come before another.
 */
using Cytaria.Config;
using static Cytaria.Config.Config;
using Third.Common;
using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;

namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_1in2outSDI
			{
				public partial class Ip
				{
					public partial class Output
					{
						public partial class Ndi
						{
							public partial class P3
							{
								public partial class Format
								{
									/// <summary>
									/// The full store path for this setting; the Util lookups below
									/// use it as given, so renaming it points the class at a
									/// different entry.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P3/Format";
									/// <summary>
									/// Every setting in this file uses 100; nothing in this file
									/// reads the field, it only exposes it.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// The only entry is NDI, so TryParse succeeds only for the
									/// exact text "NDI".
									/// </summary>
									static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, @"NDI" }, };

									/// <summary>
									/// Tests membership with ContainsValue, a linear scan of the
									/// values, then finds the matching pair with FirstOrDefault; a
									/// string comparison with == is ordinal and case-sensitive, so
									/// "ndi" fails.
									/// </summary>
									public static bool TryParse(string value, out IpOutputFormat key)
									{
										// Assigned first so the out parameter is set even on the
										// failure path; a false result therefore still leaves NDI
										// in key, and callers must check the return value, not
										// key.
										key = (IpOutputFormat)IpOutputFormat.NDI;
										if (!_table.ContainsValue(value))
											return false;

										// The ContainsValue check above guarantees a match, so
										// FirstOrDefault never falls back to the default pair
										// here; if two enum members ever shared one string, the
										// first in enumeration order would win.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Converts the stored text to the enum on every read and
									/// throws rather than return a guess when the text is not in
									/// _table.
									/// </summary>
									public static IpOutputFormat TypeValue
									{
										get
										{
											IpOutputFormat result;
											// Value is fetched once for parsing and again for the
											// message, so the message shows whatever the store
											// returns on that second read.
											if (!TryParse(Value, out result))
												throw new InvalidOperationException($"No typed value for {Value}");

											return result;
										}
									}

									/// <summary>
									/// Stores the enum's ToAlias text; TypeValue can read it back
									/// only if that text equals one of the strings in _table.
									/// </summary>
									public static void SetValue(IpOutputFormat value)
									{
										Item.Value = value.ToAlias();
									}

									/// <summary>
									/// Writes the text without checking it against _table, so a
									/// later TypeValue read can throw, for example after
									/// SetValue("HD").
									/// </summary>
									public static void SetValue(string value)
									{
										// The null-conditional keeps a null argument null instead
										// of throwing; for a non-null string, ToString returns the
										// same text.
										Item.Value = value?.ToString();
									}

									/// <summary>
									/// Returns a fresh accessor on every call, typed by this
									/// setting class and its enum; the accessor itself holds no
									/// value.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.Format, IpOutputFormat> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.Format, IpOutputFormat>();
									}
								}

								public partial class SourceName
								{
									/// <summary>
									/// SourceName is free text, so it has no table, no TryParse and
									/// no TypeValue; callers get the raw string only.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P3/SourceName";
									public static int SettingLevel = 100;
									/// <summary>
									/// Goes to Util on every access, so two reads in a row can
									/// differ if another writer changes the entry between them.
									/// </summary>
									public static string Value { get { return Util.GetValue(Key); } }

									/// <summary>
									/// Hidden from debugger variable windows, so inspecting the
									/// class does not show the store item through this property.
									/// </summary>
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }


									/// <summary>
									/// Accepts any string, including empty, because nothing here
									/// constrains a source name.
									/// </summary>
									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									/// <summary>
									/// Uses the one-argument Accessor form because this setting has
									/// no enum type to convert to.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.SourceName> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.SourceName>();
									}
								}
							}

							public partial class M1
							{
								/// <summary>
								/// The group path is the prefix of every child Key below, for
								/// example ".../M1" for ".../M1/Enable".
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M1";
								/// <summary>
								/// Fetched from Util on each access rather than cached in a field.
								/// </summary>
								public static Group Group { get { return Util.GetGroup(Key); } }

								/// <summary>
								/// Bundles the three M1 setting accessors so a caller can reach
								/// Enable, Format and SourceName through one object.
								/// </summary>
								public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1>
								{
									/// <summary>
									/// Each property getter builds a new accessor, so two reads of
									/// Enable return two different instances.
									/// </summary>
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.Enable, ToggleState>(); } }
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.Format, IpOutputFormat>(); } }
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.SourceName>(); } }
								}

								/// <summary>
								/// Like the per-setting GetAccessor calls, this returns a new
								/// GroupAccessor each time.
								/// </summary>
								public static GroupAccessor GetAccessor()
								{
									return new GroupAccessor();
								}

								public partial class Enable
								{
									/// <summary>
									/// Enable settings store the words "On" and "Off" rather than a
									/// bool.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M1/Enable";
									public static int SettingLevel = 100;
									public static string Value { get { return Util.GetValue(Key); } }

									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }
									/// <summary>
									/// The candidate list comes from the store Item, not from
									/// _table, so it is not guaranteed to match what TryParse
									/// accepts.
									/// </summary>
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Two entries; matching is exact, so "ON" or "on" is rejected.
									/// </summary>
									static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, @"On" }, { ToggleState.Off, @"Off" }, };

									/// <summary>
									/// Trace: "Off" is found by ContainsValue, FirstOrDefault
									/// returns the pair with key Off, and the result is true; null
									/// is not among the values, so it returns false.
									/// </summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										// On failure key is left as On; for example "off" returns
										// false with key On, which a caller that ignores the
										// result would read as enabled.
										key = (ToggleState)ToggleState.On;
										if (!_table.ContainsValue(value))
											return false;

										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static ToggleState TypeValue
									{
										get
										{
											ToggleState result;
											// For example, if the store holds "Off " with a
											// trailing space, TryParse fails and this throws
											// InvalidOperationException.
											if (!TryParse(Value, out result))
												throw new InvalidOperationException($"No typed value for {Value}");

											return result;
										}
									}

									/// <summary>
									/// Round trip holds only when ToAlias yields "On" or "Off" for
									/// the two members.
									/// </summary>
									public static void SetValue(ToggleState value)
									{
										Item.Value = value.ToAlias();
									}

									/// <summary>
									/// Takes raw text such as a user entry; whether it is valid is
									/// only checked when TypeValue reads it back.
									/// </summary>
									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									/// <summary>
									/// The type arguments must name this class and ToggleState; the
									/// group accessor builds the same pair.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.Enable, ToggleState> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.Enable, ToggleState>();
									}
								}

								public partial class Format
								{
									/// <summary>
									/// The M1 Format setting; its table, parse and write behave the
									/// same as the P3 Format above.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M1/Format";
									public static int SettingLevel = 100;
									public static string Value { get { return Util.GetValue(Key); } }

									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Same single NDI entry, so the store text must be exactly
									/// "NDI".
									/// </summary>
									static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, @"NDI" }, };

									public static bool TryParse(string value, out IpOutputFormat key)
									{
										key = (IpOutputFormat)IpOutputFormat.NDI;
										if (!_table.ContainsValue(value))
											return false;

										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static IpOutputFormat TypeValue
									{
										get
										{
											IpOutputFormat result;
											if (!TryParse(Value, out result))
												throw new InvalidOperationException($"No typed value for {Value}");

											return result;
										}
									}

									public static void SetValue(IpOutputFormat value)
									{
										Item.Value = value.ToAlias();
									}

									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.Format, IpOutputFormat> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.Format, IpOutputFormat>();
									}
								}

								public partial class SourceName
								{
									/// <summary>
									/// Raw text only, with no conversion, like P3 SourceName.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M1/SourceName";
									public static int SettingLevel = 100;
									public static string Value { get { return Util.GetValue(Key); } }

									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }


									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.SourceName> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M1.SourceName>();
									}
								}
							}

							public partial class M2
							{
								/// <summary>
								/// Group path for M2; its members repeat the M1 layout with M2
								/// keys.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M2";
								public static Group Group { get { return Util.GetGroup(Key); } }

								/// <summary>
								/// Same three accessors as M1, bound to the M2 classes.
								/// </summary>
								public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2>
								{
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.Enable, ToggleState>(); } }
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.Format, IpOutputFormat>(); } }
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.SourceName>(); } }
								}

								public static GroupAccessor GetAccessor()
								{
									return new GroupAccessor();
								}

								public partial class Enable
								{
									/// <summary>
									/// Store path for M2's on/off flag.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M2/Enable";
									public static int SettingLevel = 100;
									public static string Value { get { return Util.GetValue(Key); } }

									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Identical On/Off mapping; each class holds its own copy of
									/// the table.
									/// </summary>
									static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, @"On" }, { ToggleState.Off, @"Off" }, };

									/// <summary>
									/// Returns false with key On for any text that is not exactly
									/// "On" or "Off".
									/// </summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										key = (ToggleState)ToggleState.On;
										if (!_table.ContainsValue(value))
											return false;

										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static ToggleState TypeValue
									{
										get
										{
											ToggleState result;
											// Throws when M2's stored flag is neither "On" nor
											// "Off".
											if (!TryParse(Value, out result))
												throw new InvalidOperationException($"No typed value for {Value}");

											return result;
										}
									}

									/// <summary>
									/// Writes the alias text for the M2 flag.
									/// </summary>
									public static void SetValue(ToggleState value)
									{
										Item.Value = value.ToAlias();
									}

									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.Enable, ToggleState> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.Enable, ToggleState>();
									}
								}

								public partial class Format
								{
									/// <summary>
									/// Store path for M2's output format.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M2/Format";
									public static int SettingLevel = 100;
									public static string Value { get { return Util.GetValue(Key); } }

									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// NDI is the only accepted format text for M2.
									/// </summary>
									static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, @"NDI" }, };

									public static bool TryParse(string value, out IpOutputFormat key)
									{
										key = (IpOutputFormat)IpOutputFormat.NDI;
										if (!_table.ContainsValue(value))
											return false;

										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static IpOutputFormat TypeValue
									{
										get
										{
											IpOutputFormat result;
											// Throws InvalidOperationException for any stored text
											// other than "NDI".
											if (!TryParse(Value, out result))
												throw new InvalidOperationException($"No typed value for {Value}");

											return result;
										}
									}

									public static void SetValue(IpOutputFormat value)
									{
										Item.Value = value.ToAlias();
									}

									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.Format, IpOutputFormat> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.Format, IpOutputFormat>();
									}
								}

								public partial class SourceName
								{
									/// <summary>
									/// M2 source name, kept as plain text.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M2/SourceName";
									public static int SettingLevel = 100;
									public static string Value { get { return Util.GetValue(Key); } }

									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }


									/// <summary>
									/// Null stays null; other text is stored unchanged.
									/// </summary>
									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.SourceName> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M2.SourceName>();
									}
								}
							}

							public partial class M3
							{
								/// <summary>
								/// Group path for M3, laid out like M1 and M2.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M3";
								public static Group Group { get { return Util.GetGroup(Key); } }

								/// <summary>
								/// Bundles the M3 Enable, Format and SourceName accessors.
								/// </summary>
								public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3>
								{
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.Enable, ToggleState>(); } }
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.Format, IpOutputFormat>(); } }
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.SourceName>(); } }
								}

								public static GroupAccessor GetAccessor()
								{
									return new GroupAccessor();
								}

								public partial class Enable
								{
									/// <summary>
									/// Store path for M3's on/off flag.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M3/Enable";
									public static int SettingLevel = 100;
									public static string Value { get { return Util.GetValue(Key); } }

									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Same exact, case-sensitive On/Off table as the other groups.
									/// </summary>
									static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, @"On" }, { ToggleState.Off, @"Off" }, };

									public static bool TryParse(string value, out ToggleState key)
									{
										key = (ToggleState)ToggleState.On;
										if (!_table.ContainsValue(value))
											return false;

										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static ToggleState TypeValue
									{
										get
										{
											ToggleState result;
											// Fails on anything other than "On" or "Off",
											// including an empty string.
											if (!TryParse(Value, out result))
												throw new InvalidOperationException($"No typed value for {Value}");

											return result;
										}
									}

									public static void SetValue(ToggleState value)
									{
										Item.Value = value.ToAlias();
									}

									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.Enable, ToggleState> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.Enable, ToggleState>();
									}
								}

								public partial class Format
								{
									/// <summary>
									/// Store path for M3's output format.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M3/Format";
									public static int SettingLevel = 100;
									public static string Value { get { return Util.GetValue(Key); } }

									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Single NDI entry, as in every Format table in this file.
									/// </summary>
									static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, @"NDI" }, };

									public static bool TryParse(string value, out IpOutputFormat key)
									{
										key = (IpOutputFormat)IpOutputFormat.NDI;
										if (!_table.ContainsValue(value))
											return false;

										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static IpOutputFormat TypeValue
									{
										get
										{
											IpOutputFormat result;
											// Throws if the M3 format text is not exactly "NDI".
											if (!TryParse(Value, out result))
												throw new InvalidOperationException($"No typed value for {Value}");

											return result;
										}
									}

									public static void SetValue(IpOutputFormat value)
									{
										Item.Value = value.ToAlias();
									}

									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.Format, IpOutputFormat> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.Format, IpOutputFormat>();
									}
								}

								public partial class SourceName
								{
									/// <summary>
									/// M3 source name, exposed only as a raw string.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M3/SourceName";
									public static int SettingLevel = 100;
									public static string Value { get { return Util.GetValue(Key); } }

									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }


									/// <summary>
									/// No check is applied to the stored source name.
									/// </summary>
									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.SourceName> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M3.SourceName>();
									}
								}
							}

							public partial class M4
							{
								/// <summary>
								/// Group path for M4, the last group in this file.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M4";
								public static Group Group { get { return Util.GetGroup(Key); } }

								/// <summary>
								/// Bundles accessors for the M4 Enable, Format and SourceName
								/// classes.
								/// </summary>
								public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M4>
								{
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M4.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M4.Enable, ToggleState>(); } }
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M4.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M4.Format, IpOutputFormat>(); } }
									public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M4.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M4.SourceName>(); } }
								}

								public static GroupAccessor GetAccessor()
								{
									return new GroupAccessor();
								}

								public partial class Enable
								{
									/// <summary>
									/// Store path for M4's on/off flag.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M4/Enable";
									public static int SettingLevel = 100;
									public static string Value { get { return Util.GetValue(Key); } }

									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item { get { return Util.GetItem(Key); } }
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// On/Off table for M4, matched exactly and case-sensitively.
									/// </summary>
									static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, @"On" }, { ToggleState.Off, @"Off" }, };

									public static bool TryParse(string value, out ToggleState key)
									{
										key = (ToggleState)ToggleState.On;
										if (!_table.ContainsValue(value))
											return false;

										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static ToggleState TypeValue
									{
										get
										{
											ToggleState result;
											// Throws when M4's stored flag text is not exactly
											// "On" or "Off".
											if (!TryParse(Value, out result))
												throw new InvalidOperationException($"No typed value for {Value}");

											return result;
										}
									}

									/// <summary>
									/// Stores the ToggleState alias text for M4.
									/// </summary>
									public static void SetValue(ToggleState value)
									{
										Item.Value = value.ToAlias();
									}

									public static void SetValue(string value)
									{
										Item.Value = value?.ToString();
									}

									/// <summary>
									/// A new M4 Enable accessor on every call.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M4.Enable, ToggleState> GetAccessor()
									{
										return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.M4.Enable, ToggleState>();
									}
								}

								public partial class Format
								{
									/// <summary>
									/// Reads M4's format text from the store on every access, using
									/// the M4 Format Key.
									/// </summary>
									public static string Value { get { return Util.GetValue(Key); } }
								}
							}
						}
					}
				}
			}
		}
	}
}

/*
 * Gives typed, path-keyed access to the NDI IP-output settings of the IoTerminal_1in1outQL I/O
 * mode, with one nested class per output group (R1, R2, R3, P1, P2). Each group has a leaf class
 * per setting: Enable, Format and SourceName. A leaf holds its full slash-separated key and sends
 * every read and write straight to Config.Util, so nothing is cached here and each access sees the
 * store's current state. Enable and Format turn the stored string into an enum through a private
 * string table. Each GroupAccessor hands out new Accessor objects over those leaf classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using Cytaria.Config;
using Third.Common;


namespace Third.Config
{
using Config = Cytaria.Config.Config;

public partial class General
{
	public partial class IOMode
	{
		public partial class IoTerminal_1in1outQL
		{
			public partial class Ip
			{
				public partial class Output
				{
					public partial class Ndi
					{
						public partial class R1
						{
							/// <summary>
							/// Holds no state of its own; every property read builds a new Accessor
							/// from the type arguments alone, so the objects it returns carry
							/// nothing between calls.
							/// </summary>
							public class GroupAccessor : GroupAccessor<R1>
							{
								public Accessor<Enable, ToggleState> Enable { get => new Accessor<Enable, ToggleState>(); }
								public Accessor<Format, IpOutputFormat> Format { get => new Accessor<Format, IpOutputFormat>(); }
								public Accessor<SourceName> SourceName { get => new Accessor<SourceName>(); }
							}

							/// <summary>
							/// The On/Off switch for the R1 output, stored under its key as one of
							/// the strings in _table.
							/// </summary>
							public class Enable
							{
              
								/// <summary>
								/// A public static field that is not readonly; Value, Item and
								/// Candidates all read Key at access time, so assigning it would
								/// point all of them at another setting.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R1/Enable";
								/// <summary>
								/// Every leaf class in this file uses the same level, 100.
								/// </summary>
								public static int SettingLevel = 100;
								/// <summary>
								/// Looked up again on every read, so two reads can differ if the
								/// store changes between them.
								/// </summary>
								public static string Value { get => Config.Util.GetValue(Key); }
								/// <summary>
								/// Keeps this lookup-performing getter out of debugger variable
								/// windows.
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }
								/// <summary>
								/// Forwards to Item, so each read performs an item lookup first.
								/// </summary>
								public static IEnumerable<string> Candidates { get => Item.Candidates; }
								/// <summary>
								/// The only strings TryParse accepts; lookups compare strings
								/// ordinally and by case, so "On" parses but "on" or " On" do not.
								/// </summary>
								private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>{ { ToggleState.On, "On" }, { ToggleState.Off, "Off" }  };

								/// <summary>
								/// A reverse lookup from stored text to enum value; it does not
								/// fall back to Enum.Parse or any other conversion.
								/// </summary>
								public static bool TryParse(string value, out ToggleState key)
								{
									// The out parameter must be set on every path; on failure it
									// stays On, so a failed parse looks like On to a caller that
									// ignores the returned bool.
									key = ToggleState.On;
									// Dictionary.ContainsValue scans linearly and returns false
									// for null, so a missing or null value fails here without
									// throwing.
									if (!_table.ContainsValue(value))
										return false;


									// The table values are unique, so exactly one entry matches;
									// for example "Off" yields ToggleState.Off.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								/// <summary>
								/// A strict typed read: unlike TryParse it never falls back to a
								/// default value.
								/// </summary>
								public static ToggleState TypeValue
								{
									get
									{
										// Throws for any stored text outside _table, such as "on"
										// or null (which gives an empty suffix in the message);
										// Value is fetched twice, so the message reflects the
										// second read.
										if (!TryParse(Value, out var ret)) throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								/// <summary>
								/// Writes whatever ToAlias returns; TypeValue reads it back only if
								/// that string is one of _table's values.
								/// </summary>
								public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
								/// <summary>
								/// No check against _table happens here, so any text, or null via
								/// the ?. operator, is passed to Item.Value as given.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                /// <summary>
                /// A new Accessor each call, bound to this setting only through its type arguments.
                /// </summary>
                public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
							}

							/// <summary>
							/// The output format of R1; its key differs from Enable's only in the
							/// last segment.
							/// </summary>
							public class Format
							{
              
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R1/Format";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }
								public static IEnumerable<string> Candidates { get => Item.Candidates; }
								/// <summary>
								/// A single entry, so "NDI" is the only text that parses; "ndi" or
								/// an empty string fails.
								/// </summary>
								private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>{ { IpOutputFormat.NDI, "NDI" }  };

								public static bool TryParse(string value, out IpOutputFormat key)
								{
									// NDI is both the failure default and the only success value,
									// so the out value alone never shows whether the parse
									// succeeded.
									key = IpOutputFormat.NDI;
									if (!_table.ContainsValue(value))
										return false;


									// With one entry, a successful match always yields
									// IpOutputFormat.NDI.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static IpOutputFormat TypeValue
								{
									get
									{
										// Throws InvalidOperationException for any stored text
										// other than exactly "NDI".
										if (!TryParse(Value, out var ret)) throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								/// <summary>
								/// TypeValue reads this back only if ToAlias produces "NDI".
								/// </summary>
								public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
								/// <summary>
								/// Stores unchecked text; a later TypeValue read fails if the store
								/// keeps a string other than "NDI".
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
							}

							/// <summary>
							/// A free-text setting: it has no table, Candidates, TryParse or
							/// TypeValue, so callers handle Value only as a raw string.
							/// </summary>
							public class SourceName
							{
              
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R1/SourceName";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }

								/// <summary>
								/// Stores the text as given; null stays null.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
							}

						}
						/// <summary>
						/// Group class for R2; its Key is the prefix of each leaf key below, which
						/// adds one more segment.
						/// </summary>
						public class R2
						{
              
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R2";
								/// <summary>
								/// Resolved through Config.Util on every read rather than kept.
								/// </summary>
								public static Cytaria.Config.Group Group { get => Config.Util.GetGroup(Key); }
                /// <summary>
                /// A new GroupAccessor each call; it is the R2 nested type, not R1's.
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
							

							/// <summary>
							/// Same shape as R1's GroupAccessor, but its type arguments resolve to
							/// R2's nested classes, so it reads and writes R2 keys.
							/// </summary>
							public class GroupAccessor : GroupAccessor<R2>
							{
								public Accessor<Enable, ToggleState> Enable { get => new Accessor<Enable, ToggleState>(); }
								public Accessor<Format, IpOutputFormat> Format { get => new Accessor<Format, IpOutputFormat>(); }
								public Accessor<SourceName> SourceName { get => new Accessor<SourceName>(); }
							}

							public class Enable
							{
              
								/// <summary>
								/// Differs from R1's Enable only in the R2 segment, so each group's
								/// switch is stored separately.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R2/Enable";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }
								public static IEnumerable<string> Candidates { get => Item.Candidates; }
								/// <summary>
								/// Each leaf class has its own static copy of this table, so
								/// editing one copy leaves the other groups' parsing unchanged.
								/// </summary>
								private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>{ { ToggleState.On, "On" }, { ToggleState.Off, "Off" }  };

								public static bool TryParse(string value, out ToggleState key)
								{
									// A failed parse still outputs On; check the returned bool.
									key = ToggleState.On;
									if (!_table.ContainsValue(value))
										return false;


									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static ToggleState TypeValue
								{
									get
									{
										// A missing or unlisted R2 Enable value makes this throw
										// rather than default.
										if (!TryParse(Value, out var ret)) throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
							}

							public class Format
							{
              
								/// <summary>
								/// Ends in R2/Format.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R2/Format";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }
								public static IEnumerable<string> Candidates { get => Item.Candidates; }
								/// <summary>
								/// As in R1, only "NDI" parses.
								/// </summary>
								private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>{ { IpOutputFormat.NDI, "NDI" }  };

								public static bool TryParse(string value, out IpOutputFormat key)
								{
									key = IpOutputFormat.NDI;
									if (!_table.ContainsValue(value))
										return false;


									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static IpOutputFormat TypeValue
								{
									get
									{
										// Throws for anything other than exactly "NDI".
										if (!TryParse(Value, out var ret)) throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
								/// <summary>
								/// No validation here; the text goes to Item.Value unchanged.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
							}

							public class SourceName
							{
              
								/// <summary>
								/// Free text keyed under R2; nothing here restricts its content.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R2/SourceName";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }

								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
							}

						}
						/// <summary>
						/// Group class for R3, laid out exactly like R2 with R3 in every key.
						/// </summary>
						public class R3
						{
              
								/// <summary>
								/// The group path; each leaf key below extends it by one segment.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R3";
								public static Cytaria.Config.Group Group { get => Config.Util.GetGroup(Key); }
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
							

							public class GroupAccessor : GroupAccessor<R3>
							{
								public Accessor<Enable, ToggleState> Enable { get => new Accessor<Enable, ToggleState>(); }
								public Accessor<Format, IpOutputFormat> Format { get => new Accessor<Format, IpOutputFormat>(); }
								public Accessor<SourceName> SourceName { get => new Accessor<SourceName>(); }
							}

							public class Enable
							{
              
								/// <summary>
								/// Ends in R3/Enable; parsing follows the same On/Off table.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R3/Enable";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }
								public static IEnumerable<string> Candidates { get => Item.Candidates; }
								private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>{ { ToggleState.On, "On" }, { ToggleState.Off, "Off" }  };

								public static bool TryParse(string value, out ToggleState key)
								{
									key = ToggleState.On;
									if (!_table.ContainsValue(value))
										return false;


									// For example "On" yields ToggleState.On.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static ToggleState TypeValue
								{
									get
									{
										// Throws when the stored R3 value is not exactly "On" or
										// "Off".
										if (!TryParse(Value, out var ret)) throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
							}

							public class Format
							{
              
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R3/Format";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }
								public static IEnumerable<string> Candidates { get => Item.Candidates; }
								/// <summary>
								/// Only "NDI" parses for R3 as well.
								/// </summary>
								private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>{ { IpOutputFormat.NDI, "NDI" }  };

								public static bool TryParse(string value, out IpOutputFormat key)
								{
									key = IpOutputFormat.NDI;
									if (!_table.ContainsValue(value))
										return false;


									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static IpOutputFormat TypeValue
								{
									get
									{
										// Throws unless the stored text is exactly "NDI".
										if (!TryParse(Value, out var ret)) throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
							}

							public class SourceName
							{
              
								/// <summary>
								/// Free text for R3, stored and read as a raw string.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/R3/SourceName";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }

								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
							}

						}
						/// <summary>
						/// Group class for P1, with the same three settings as the R groups but
						/// keyed under P1.
						/// </summary>
						public class P1
						{
              
								/// <summary>
								/// Prefix of the three P1 leaf keys below.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P1";
								public static Cytaria.Config.Group Group { get => Config.Util.GetGroup(Key); }
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
							

							public class GroupAccessor : GroupAccessor<P1>
							{
								public Accessor<Enable, ToggleState> Enable { get => new Accessor<Enable, ToggleState>(); }
								public Accessor<Format, IpOutputFormat> Format { get => new Accessor<Format, IpOutputFormat>(); }
								public Accessor<SourceName> SourceName { get => new Accessor<SourceName>(); }
							}

							public class Enable
							{
              
								/// <summary>
								/// Ends in P1/Enable.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P1/Enable";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }
								public static IEnumerable<string> Candidates { get => Item.Candidates; }
								/// <summary>
								/// The same two accepted strings as the other Enable classes, held
								/// in this class's own copy.
								/// </summary>
								private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>{ { ToggleState.On, "On" }, { ToggleState.Off, "Off" }  };

								public static bool TryParse(string value, out ToggleState key)
								{
									key = ToggleState.On;
									if (!_table.ContainsValue(value))
										return false;


									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static ToggleState TypeValue
								{
									get
									{
										// Throws for stored text outside On/Off, including null.
										if (!TryParse(Value, out var ret)) throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<Enable, ToggleState> GetAccessor() { return new Accessor<Enable, ToggleState>(); }
							}

							public class Format
							{
              
								/// <summary>
								/// Ends in P1/Format.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P1/Format";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }
								public static IEnumerable<string> Candidates { get => Item.Candidates; }
								/// <summary>
								/// Only "NDI" parses.
								/// </summary>
								private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>{ { IpOutputFormat.NDI, "NDI" }  };

								public static bool TryParse(string value, out IpOutputFormat key)
								{
									key = IpOutputFormat.NDI;
									if (!_table.ContainsValue(value))
										return false;


									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static IpOutputFormat TypeValue
								{
									get
									{
										// Throws unless the stored text is exactly "NDI".
										if (!TryParse(Value, out var ret)) throw new InvalidOperationException("No typed value for " + Value);
										return ret;
									}
								}
								public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
							}

							public class SourceName
							{
              
								/// <summary>
								/// Free text for P1; SetValue stores it unchecked.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P1/SourceName";
								public static int SettingLevel = 100;
								public static string Value { get => Config.Util.GetValue(Key); }
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Config.Util.GetItem(Key); }

								public static void SetValue(string value) { Item.Value = value?.ToString(); }
                public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
							}

						}
						public partial class P2
						{
              
								/// <summary>
								/// The P2 group path; Group and GetAccessor below resolve against
								/// it on every call.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/P2";
								/// <summary>
								/// Fetched again on every read.
								/// </summary>
								public static Cytaria.Config.Group Group { get => Config.Util.GetGroup(Key); }
                /// <summary>
                /// Returns a new P2 GroupAccessor each call.
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
							

						}
					}
				}
			}
		}
	}
}
}

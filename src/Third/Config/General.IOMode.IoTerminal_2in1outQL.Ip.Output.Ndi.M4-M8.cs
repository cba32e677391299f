/*
 * Typed static wrappers over a key-addressed configuration store for the NDI output slots M4 to M8
 * of this IO mode. Each item class holds a slash-separated Key and reads or writes through
 * Cytaria.Config.Config.Util with that key on every call, so nothing is cached in these classes.
 * Enum-valued items convert between the stored string and the enum. TypeValue reads Value and runs
 * it through TryParse, a reverse lookup in a private _table, and throws when nothing matches.
 * SetValue writes an enum alias or a raw string to Item.Value. The group classes M5 to M8 expose
 * their store group and a GroupAccessor whose properties build fresh Accessor objects for Enable,
 * Format and SourceName.
 */
using Third.Config;
using Third.Common;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security;

namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_2in1outQL
			{
				public partial class Ip
				{
					public partial class Output
					{
						public partial class Ndi
						{
							public partial class M4
							{
								public partial class Format
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M4/Format";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Maps each enum member to the exact string kept in the store.
									/// With only NDI listed, "NDI" is the one string TryParse
									/// accepts. TryParse searches by value, so each string must
									/// appear once for the lookup to be unambiguous.
									/// </summary>
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
									{
										{ IpOutputFormat.NDI, "NDI" },
									};

									/// <summary>
									/// Reverse lookup from a stored string to IpOutputFormat. It
									/// returns true only on an exact, case-sensitive match against
									/// the strings in _table. So "NDI" yields NDI and true, while
									/// "ndi", "" or null yield false.
									/// </summary>
									public static bool TryParse ( string value, out IpOutputFormat key )
									{
										// The out parameter must be assigned on every path. On a
										// false return the caller still receives NDI here, which
										// is a default and not a parsed result.
										key = IpOutputFormat.NDI;

										// ContainsValue uses the default string equality, which is
										// ordinal. It also accepts null without throwing, so a
										// missing stored value simply fails this check.
										if ( ! _table.ContainsValue( value ) )
										{
											return false;
										}
										// The check above guarantees that a matching pair exists,
										// so FirstOrDefault never falls back to an empty pair. If
										// two members ever shared one string, the first in the
										// dictionary's enumeration order would win.
										key = _table.FirstOrDefault( s => s.Value == value ).Key;

										return true;
									}

									/// <summary>
									/// Get a typed value.
									/// </summary>
									public static IpOutputFormat TypeValue
									{
										// Reads Value and converts it through TryParse on every
										// access. Because nothing is cached, two reads can differ
										// if the store changes between them.
										get
										{
											IpOutputFormat value;
											// Trace: a stored "NDI" parses to IpOutputFormat.NDI
											// and is returned. A stored "abc" fails and falls
											// through to the throw.
											if ( ! TryParse ( Value, out value ) )
											{
												// Value is read again to build the message, so the
												// text shows whatever the store holds at that
												// moment. A null value gives "No typed value for "
												// with nothing after it.
												throw new InvalidOperationException ( "No typed value for " + Value );
											}

											// This is the enum found by TryParse, not the NDI
											// default it assigns before checking.
											return value;
										}
									}

									/// <summary>
									/// Set a typed value.
									/// </summary>
									public static void SetValue( IpOutputFormat value ) { Item.Value = EnumExtensions.ToAlias( value ); }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }

									/// <summary>
									/// Creates a new Accessor typed with this Format class and
									/// IpOutputFormat on each call. Callers never get a shared
									/// instance, so reference equality between two results is
									/// always false.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat>();
									}

								}

								/// <summary>
								/// A plain string item. It has no table, TryParse, TypeValue or
								/// Candidates, so Value is returned exactly as the store holds it.
								/// SetValue(string) writes any text, including null, without checks
								/// in this class.
								/// </summary>
								public class SourceName
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M4/SourceName";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }

									/// <summary>
									/// Uses the single-parameter Accessor form, which these string
									/// items use because they carry no enum type.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M4.SourceName> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M4.SourceName>();
									}

								}

							}

							/// <summary>
							/// Group node for slot M5. Its Key is the parent path of its three
							/// items' keys: each item Key is this path plus "/Enable", "/Format" or
							/// "/SourceName".
							/// </summary>
							public class M5
							{
								/// <summary>
								/// Key of this item.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M5";

								/// <summary>
								/// Get a Group instance.
								/// </summary>
								public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

								/// <summary>
								/// Get a GroupAccessor instance.
								/// </summary>
								public static Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.GroupAccessor GetAccessor()
								{
									// Builds a new GroupAccessor on each call rather than reusing
									// one.
									return new Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.GroupAccessor();
								}

								/// <summary>
								/// Group for M5
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5>
								{
									/// <summary>
									/// Each getter constructs a new Accessor, so reading Enable
									/// twice gives two distinct objects. Compare the values they
									/// read, not the references.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.Enable, ToggleState> Enable { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.Enable, ToggleState>(); } }
									/// <summary>
									/// Typed by IpOutputFormat to match the TypeValue and SetValue
									/// overloads of M5's Format item.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat> Format { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat>(); } }
									/// <summary>
									/// Takes only the item type because SourceName has no enum to
									/// convert to.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.SourceName> SourceName { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.SourceName>(); } }
								}
								/// <summary>
								/// Two-state switch for slot M5, stored as one of the strings in
								/// _table and read back as ToggleState. SetValue(ToggleState)
								/// writes EnumExtensions.ToAlias of the value rather than the table
								/// string. TypeValue can therefore read that value back only when
								/// the alias equals "On" or "Off" exactly.
								/// </summary>
								public class Enable
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M5/Enable";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Only "On" and "Off" parse. Any other stored text, including
									/// a change of case such as "on" or "OFF", makes TypeValue
									/// throw.
									/// </summary>
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
									{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" },
									};

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Get all possible values.
									/// </summary>
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Same reverse lookup as the Format items, but returning
									/// ToggleState. Trace: "Off" matches the pair (Off, "Off"), so
									/// key becomes ToggleState.Off and the method returns true.
									/// </summary>
									public static bool TryParse ( string value, out ToggleState key )
									{
										// Default for the failure path. A false return leaves key
										// as On, which callers must not read as a parsed value.
										key = ToggleState.On;

										// With two entries, ContainsValue checks at most two
										// strings. A null input is rejected here rather than
										// throwing.
										if ( ! _table.ContainsValue( value ) )
										{
											return false;
										}
										// Reached only after a match is known, so the lambda
										// always finds a real pair.
										key = _table.FirstOrDefault( s => s.Value == value ).Key;

										return true;
									}

									/// <summary>
									/// Get a typed value.
									/// </summary>
									public static ToggleState TypeValue
									{
										// Throws InvalidOperationException when the stored string
										// is neither "On" nor "Off". Callers that may meet an
										// unset value should call TryParse(Value, out ...)
										// themselves and handle false.
										get
										{
											ToggleState value;
											// Value goes straight to Util.GetValue with this
											// class's Key, so the result reflects the store at
											// call time.
											if ( ! TryParse ( Value, out value ) )
											{
												// Value is fetched a second time here just for the
												// message text.
												throw new InvalidOperationException ( "No typed value for " + Value );
											}

											return value;
										}
									}

									/// <summary>
									/// Set a typed value.
									/// </summary>
									public static void SetValue( ToggleState value ) { Item.Value = EnumExtensions.ToAlias( value ); }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }
									/// <summary>
									/// Returns a new Accessor bound to this Enable item and
									/// ToggleState, the same pair the GroupAccessor's Enable
									/// property builds.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.Enable, ToggleState> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.Enable, ToggleState>();
									}

								}

								/// <summary>
								/// Single-format item for slot M5. It has the same shape as M4's
								/// Format, with its own Key and its own copy of the table.
								/// SetValue(IpOutputFormat) stores the alias from
								/// EnumExtensions.ToAlias, and TypeValue reads it back only if that
								/// alias equals "NDI".
								/// </summary>
								public class Format
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M5/Format";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// One entry, so "NDI" is the only string TypeValue turns into
									/// a value. Any other candidate the store lists is rejected by
									/// TryParse.
									/// </summary>
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
									{
										{ IpOutputFormat.NDI, "NDI" },
									};

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Get all possible values.
									/// </summary>
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Exact match only: surrounding spaces such as " NDI" also
									/// fail.
									/// </summary>
									public static bool TryParse ( string value, out IpOutputFormat key )
									{
										// Stays NDI when parsing fails. A failed parse and a
										// successful one leave the same key, so only the returned
										// bool tells them apart.
										key = IpOutputFormat.NDI;

										// Null input returns false here instead of throwing.
										if ( ! _table.ContainsValue( value ) )
										{
											return false;
										}
										// Picks the key whose string equals the input; with this
										// table that is always NDI.
										key = _table.FirstOrDefault( s => s.Value == value ).Key;

										return true;
									}

									/// <summary>
									/// Get a typed value.
									/// </summary>
									public static IpOutputFormat TypeValue
									{
										// For a stored "NDI" this returns IpOutputFormat.NDI. For
										// any other stored string, or null, it throws.
										get
										{
											IpOutputFormat value;
											// Parsing goes through this class's own TryParse and
											// _table, not M4's or M6's.
											if ( ! TryParse ( Value, out value ) )
											{
												// The message repeats the offending stored text so a
												// bad entry can be found in the store.
												throw new InvalidOperationException ( "No typed value for " + Value );
											}

											return value;
										}
									}

									/// <summary>
									/// Set a typed value.
									/// </summary>
									public static void SetValue( IpOutputFormat value ) { Item.Value = EnumExtensions.ToAlias( value ); }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }
									/// <summary>
									/// Each call yields a new Accessor over M5's Format item.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat>();
									}

								}

								/// <summary>
								/// Free-text name item for slot M5. It has the same members as M4's
								/// SourceName and is addressed by its own Key.
								/// </summary>
								public class SourceName
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M5/SourceName";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }

									/// <summary>
									/// A new Accessor per call, matching what the GroupAccessor's
									/// SourceName property returns.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.SourceName> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M5.SourceName>();
									}

								}

							}

							/// <summary>
							/// Group for slot M6. It has the same layout as M5, with "M6" in every
							/// key path.
							/// </summary>
							public class M6
							{
								/// <summary>
								/// Key of this item.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M6";

								/// <summary>
								/// Get a Group instance.
								/// </summary>
								public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

								/// <summary>
								/// Get a GroupAccessor instance.
								/// </summary>
								public static Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.GroupAccessor GetAccessor()
								{
									// A new GroupAccessor per call; nothing is kept between calls.
									return new Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.GroupAccessor();
								}

								/// <summary>
								/// Group for M6
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6>
								{
									/// <summary>
									/// Accessor for M6's Enable item, newly created on every
									/// property read.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.Enable, ToggleState> Enable { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.Enable, ToggleState>(); } }
									/// <summary>
									/// Accessor for M6's Format item, typed by IpOutputFormat.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat> Format { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat>(); } }
									/// <summary>
									/// Accessor for M6's SourceName item, with no enum type
									/// parameter.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.SourceName> SourceName { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.SourceName>(); } }
								}
								/// <summary>
								/// On/Off switch for slot M6. It parses exactly like M5's Enable
								/// but through its own table and Key.
								/// </summary>
								public class Enable
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M6/Enable";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Accepted strings are exactly "On" and "Off"; everything else
									/// fails TryParse.
									/// </summary>
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
									{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" },
									};

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Get all possible values.
									/// </summary>
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Trace: "On" matches (On, "On"), sets key to On and returns
									/// true. "Yes" fails, leaves the default On in key, and returns
									/// false.
									/// </summary>
									public static bool TryParse ( string value, out ToggleState key )
									{
										// Pre-assigned because every path must set an out
										// parameter.
										key = ToggleState.On;

										// The membership test runs before the lookup so that an
										// unknown string never reaches FirstOrDefault.
										if ( ! _table.ContainsValue( value ) )
										{
											return false;
										}
										// The lambda compares with ==, the same ordinal equality
										// the membership test used, so the two steps agree.
										key = _table.FirstOrDefault( s => s.Value == value ).Key;

										return true;
									}

									/// <summary>
									/// Get a typed value.
									/// </summary>
									public static ToggleState TypeValue
									{
										// Throws rather than returning a default, so a bad stored
										// value surfaces at the first typed read.
										get
										{
											ToggleState value;
											// Value reads the store under M6's Enable Key.
											if ( ! TryParse ( Value, out value ) )
											{
												// Reads the store again to build the message.
												throw new InvalidOperationException ( "No typed value for " + Value );
											}

											return value;
										}
									}

									/// <summary>
									/// Set a typed value.
									/// </summary>
									public static void SetValue( ToggleState value ) { Item.Value = EnumExtensions.ToAlias( value ); }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }
									/// <summary>
									/// A new typed Accessor for M6's Enable on each call.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.Enable, ToggleState> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.Enable, ToggleState>();
									}

								}

								/// <summary>
								/// Single-format item for slot M6. Its table, Key and parsing match
								/// M5's Format.
								/// </summary>
								public class Format
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M6/Format";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Only "NDI" maps to a value.
									/// </summary>
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
									{
										{ IpOutputFormat.NDI, "NDI" },
									};

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Get all possible values.
									/// </summary>
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Returns true only for the exact string "NDI".
									/// </summary>
									public static bool TryParse ( string value, out IpOutputFormat key )
									{
										// Left as NDI on failure; check the return value before
										// using key.
										key = IpOutputFormat.NDI;

										// Null or empty input fails here.
										if ( ! _table.ContainsValue( value ) )
										{
											return false;
										}
										// The only pair in the table is (NDI, "NDI").
										key = _table.FirstOrDefault( s => s.Value == value ).Key;

										return true;
									}

									/// <summary>
									/// Get a typed value.
									/// </summary>
									public static IpOutputFormat TypeValue
									{
										// Reads and parses on every access; no value is held
										// between reads.
										get
										{
											IpOutputFormat value;
											// Parsing uses M6's own _table.
											if ( ! TryParse ( Value, out value ) )
											{
												// The stored text is shown as is in the exception
												// message.
												throw new InvalidOperationException ( "No typed value for " + Value );
											}

											return value;
										}
									}

									/// <summary>
									/// Set a typed value.
									/// </summary>
									public static void SetValue( IpOutputFormat value ) { Item.Value = EnumExtensions.ToAlias( value ); }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }
									/// <summary>
									/// A fresh Accessor over M6's Format item.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.Format, IpOutputFormat>();
									}

								}

								/// <summary>
								/// Free-text name for slot M6; no parsing or candidate list
								/// applies.
								/// </summary>
								public class SourceName
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M6/SourceName";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }

									/// <summary>
									/// A new Accessor per call, matching what the GroupAccessor's
									/// SourceName property returns.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.SourceName> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M6.SourceName>();
									}

								}

							}

							/// <summary>
							/// Group for slot M7. It has the same three items as M5 and M6 under
							/// the "M7" path.
							/// </summary>
							public class M7
							{
								/// <summary>
								/// Key of this item.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M7";

								/// <summary>
								/// Get a Group instance.
								/// </summary>
								public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

								/// <summary>
								/// Get a GroupAccessor instance.
								/// </summary>
								public static Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.GroupAccessor GetAccessor()
								{
									// Builds a new GroupAccessor on each call.
									return new Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.GroupAccessor();
								}

								/// <summary>
								/// Group for M7
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7>
								{
									/// <summary>
									/// Fresh Accessor for M7's Enable on each property read.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.Enable, ToggleState> Enable { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.Enable, ToggleState>(); } }
									/// <summary>
									/// Fresh Accessor for M7's Format, typed by IpOutputFormat.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat> Format { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat>(); } }
									/// <summary>
									/// Fresh Accessor for M7's SourceName, a string item.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.SourceName> SourceName { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.SourceName>(); } }
								}
								/// <summary>
								/// On/Off switch for slot M7. SetValue(ToggleState) writes ToAlias
								/// of the value, and TypeValue reads it back only if that string is
								/// "On" or "Off".
								/// </summary>
								public class Enable
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M7/Enable";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Two accepted strings; the match is case-sensitive.
									/// </summary>
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
									{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" },
									};

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Get all possible values.
									/// </summary>
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Trace: "Off" gives ToggleState.Off and true. "off" gives
									/// false, with key left at On.
									/// </summary>
									public static bool TryParse ( string value, out ToggleState key )
									{
										// Default required by the out contract; it is meaningful
										// only when the method returns true.
										key = ToggleState.On;

										// Returns false for null rather than throwing.
										if ( ! _table.ContainsValue( value ) )
										{
											return false;
										}
										// Safe to take the pair's Key here because a match is
										// already known to exist.
										key = _table.FirstOrDefault( s => s.Value == value ).Key;

										return true;
									}

									/// <summary>
									/// Get a typed value.
									/// </summary>
									public static ToggleState TypeValue
									{
										// Throws InvalidOperationException for any stored string
										// outside _table.
										get
										{
											ToggleState value;
											// Each access queries the store under M7's Enable Key.
											if ( ! TryParse ( Value, out value ) )
											{
												// The message reads Value once more.
												throw new InvalidOperationException ( "No typed value for " + Value );
											}

											return value;
										}
									}

									/// <summary>
									/// Set a typed value.
									/// </summary>
									public static void SetValue( ToggleState value ) { Item.Value = EnumExtensions.ToAlias( value ); }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }
									/// <summary>
									/// A new Accessor bound to M7's Enable and ToggleState.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.Enable, ToggleState> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.Enable, ToggleState>();
									}

								}

								/// <summary>
								/// Single-format item for slot M7, with the same one-entry table as
								/// the other slots.
								/// </summary>
								public class Format
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M7/Format";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// "NDI" is the only accepted stored string.
									/// </summary>
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
									{
										{ IpOutputFormat.NDI, "NDI" },
									};

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Get all possible values.
									/// </summary>
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// An exact ordinal match against the single table string.
									/// </summary>
									public static bool TryParse ( string value, out IpOutputFormat key )
									{
										// Stays NDI when the input is rejected.
										key = IpOutputFormat.NDI;

										// Rejects null, empty and any string other than "NDI".
										if ( ! _table.ContainsValue( value ) )
										{
											return false;
										}
										// Always resolves to NDI, since that is the only pair.
										key = _table.FirstOrDefault( s => s.Value == value ).Key;

										return true;
									}

									/// <summary>
									/// Get a typed value.
									/// </summary>
									public static IpOutputFormat TypeValue
									{
										// Parses the live stored value on each read.
										get
										{
											IpOutputFormat value;
											// Uses M7's own TryParse and table.
											if ( ! TryParse ( Value, out value ) )
											{
												// The stored text is echoed in the message.
												throw new InvalidOperationException ( "No typed value for " + Value );
											}

											return value;
										}
									}

									/// <summary>
									/// Set a typed value.
									/// </summary>
									public static void SetValue( IpOutputFormat value ) { Item.Value = EnumExtensions.ToAlias( value ); }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }
									/// <summary>
									/// A fresh Accessor over M7's Format each call.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat>();
									}

								}

								/// <summary>
								/// Free-text name for slot M7, stored and returned unchanged.
								/// </summary>
								public class SourceName
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M7/SourceName";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }

									/// <summary>
									/// A new Accessor per call for M7's SourceName.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.SourceName> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M7.SourceName>();
									}

								}

							}

							public partial class M8
							{
								/// <summary>
								/// Key of this item.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M8";

								/// <summary>
								/// Get a Group instance.
								/// </summary>
								public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }

								/// <summary>
								/// Get a GroupAccessor instance.
								/// </summary>
								public static Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.GroupAccessor GetAccessor()
								{
									// Builds a new GroupAccessor for slot M8 on each call, like
									// the M5 to M7 groups.
									return new Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.GroupAccessor();
								}

								/// <summary>
								/// Group for M8
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8>
								{
									/// <summary>
									/// Fresh Accessor for M8's Enable on each property read.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.Enable, ToggleState> Enable { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.Enable, ToggleState>(); } }
									/// <summary>
									/// Fresh Accessor for M8's Format. It is typed by
									/// IpOutputFormat, so it depends on the M8 Format members this
									/// class and its partial declarations provide.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat> Format { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat>(); } }
									/// <summary>
									/// Fresh Accessor for M8's SourceName, with the item type only.
									/// </summary>
									public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.SourceName> SourceName { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.SourceName>(); } }
								}
								/// <summary>
								/// On/Off switch for slot M8, parsed through its own table and Key.
								/// </summary>
								public class Enable
								{
									/// <summary>
									/// Key of this item.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Output/Ndi/M8/Enable";

									/// <summary>
									/// SettingLevel of this item.
									/// </summary>
									public static int SettingLevel = 100;

									/// <summary>
									/// Only "On" and "Off" parse.
									/// </summary>
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
									{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" },
									};

									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Get all possible values.
									/// </summary>
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Trace: "On" gives ToggleState.On and true. "" gives false,
									/// with key left at On.
									/// </summary>
									public static bool TryParse ( string value, out ToggleState key )
									{
										// Pre-assigned default; it is not a parsed value when the
										// method returns false.
										key = ToggleState.On;

										// Null input fails the check without an exception.
										if ( ! _table.ContainsValue( value ) )
										{
											return false;
										}
										// A match is guaranteed here, so the lookup returns a real
										// pair.
										key = _table.FirstOrDefault( s => s.Value == value ).Key;

										return true;
									}

									/// <summary>
									/// Get a typed value.
									/// </summary>
									public static ToggleState TypeValue
									{
										// Throws InvalidOperationException when the stored text is
										// not in _table.
										get
										{
											ToggleState value;
											// Value queries the store under M8's Enable Key on
											// every access.
											if ( ! TryParse ( Value, out value ) )
											{
												// Value is read again to build the message.
												throw new InvalidOperationException ( "No typed value for " + Value );
											}

											return value;
										}
									}

									/// <summary>
									/// Set a typed value.
									/// </summary>
									public static void SetValue( ToggleState value ) { Item.Value = EnumExtensions.ToAlias( value ); }

									/// <summary>
									/// Set a value.
									/// </summary>
									public static void SetValue( string value ) { Item.Value = value == null ? null : value.ToString(); }
									/// <summary>
									/// A new Accessor for M8's Enable and ToggleState on each call.
									/// </summary>
									public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.Enable, ToggleState> GetAccessor()
									{
										return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_2in1outQL.Ip.Output.Ndi.M8.Enable, ToggleState>();
									}

								}

								public partial class Format
								{
									/// <summary>
									/// Get a config value.
									/// </summary>
									public static string Value { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

									/// <summary>
									/// Get a config item.
									/// </summary>
									[DebuggerBrowsable( DebuggerBrowsableState.Never )]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

									/// <summary>
									/// Get all possible values.
									/// </summary>
									public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
								}

							}

						}

					}

				}

			}

		}

	}

}

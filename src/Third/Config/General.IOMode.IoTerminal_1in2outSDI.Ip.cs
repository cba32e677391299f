/*
 * Maps the slash-separated configuration paths under General/IOMode/IoTerminal_1in2outSDI/Ip to
 * nested static classes, so a setting is reached by walking the type tree instead of typing its
 * path. Each leaf setting class keeps its full path in Key and sends every read and write through
 * Cytaria.Config.Config.Util. The value or item is looked up again on each access rather than
 * cached. Enum-backed leaves keep a table from enum member to stored text: TryParse goes from text
 * back to the enum, and TypeValue applies it to the current value. Group classes expose a
 * GroupAccessor whose properties hand out new accessors for their children, following the path
 * nesting.
 */
using Cytaria.Config;
using System;
using System.Linq;
using Third.Common;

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
					public partial class Input
					{
						public partial class Ndi
						{
							public partial class R1
							{
								/// <summary>
								/// Each call builds a new GroupAccessor; nothing is cached between
								/// calls.
								/// </summary>
								public static GroupAccessor GetAccessor() => new GroupAccessor();

								/// <summary>
								/// Accessor for the R1 group; its properties follow R1's child
								/// settings, and the type argument ties it to this group class.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<R1>
								{
									/// <summary>
									/// A new Accessor is built on every read of this property. It
									/// is typed by both the setting class and the enum that setting
									/// parses to.
									/// </summary>
									public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
								}

								/// <summary>
								/// Full path of this group; every child Key repeats it and adds one
								/// segment, so renaming a segment means changing both strings.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Input/Ndi/R1";
								/// <summary>
								/// Enable setting for input route R1: stored as text and read back
								/// as a ToggleState through _table.
								/// </summary>
								public class Enable
								{
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Input/Ndi/R1/Enable";
                                    /// <summary>
                                    /// SettingLevel is 100 for every setting here, and no code in
                                    /// this document reads it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Fetches the stored text by Key on each access, so two reads
                                    /// can differ if the configuration changes in between.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									/// <summary>
									/// Comes from the item, not from _table, so the offered list
									/// and the parse table are kept separately.
									/// </summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									/// <summary>
									/// Alias table: each enum member maps to the exact text stored
									/// for it. Texts must stay distinct, because TryParse takes the
									/// first pair whose text matches.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
										{ToggleState.On, "On"},
										{ToggleState.Off, "Off"}
									};

									/// <summary>
									/// Reverse lookup from stored text to enum. For example, "Off"
									/// is in the table, FirstOrDefault returns the (Off, "Off")
									/// pair, key becomes ToggleState.Off and the method returns
									/// true. String matching is case-sensitive, so "off" returns
									/// false.
									/// </summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										// An out parameter must be set on every path, so key holds
										// On even when parsing fails; callers must check the
										// returned bool rather than use key.
										key = ToggleState.On;
										// A null value matches no entry, so null returns false
										// instead of throwing.
										if (!_table.ContainsValue(value)) return false;
										// ContainsValue has already shown a match exists, so
										// FirstOrDefault never falls back to its default pair
										// here.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Parses the current Value. Any text outside _table raises
									/// InvalidOperationException naming that text, and on that path
									/// Value is looked up a second time to build the message.
									/// </summary>
									public static ToggleState TypeValue => TryParse(Value, out var value) ? value : throw new InvalidOperationException("No typed value for " + Value);
									/// <summary>
									/// Stores the enum's alias text produced by ToAlias.
									/// </summary>
									public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
									/// <summary>
									/// Writes the text exactly as given, with no check against
									/// _table or Candidates. If the text is not "On" or "Off", a
									/// later TypeValue read throws.
									/// </summary>
									public static void SetValue(string value) => Item.Value = value;
                                    /// <summary>
                                    /// Gives the same accessor type as the group accessor's Enable
                                    /// property, built fresh on each call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
								}

							}

							public class R2
							{
                                /// <summary>
                                /// Resolves the configuration group for R2's Key on every access.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

								public static GroupAccessor GetAccessor() => new GroupAccessor();

								/// <summary>
								/// Accessor for the R2 group, exposing only its Enable setting.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<R2>
								{
									public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
								}

								/// <summary>
								/// R2 repeats R1's Enable layout; only the route segment in each
								/// path differs.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Input/Ndi/R2";
								public class Enable
								{
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Input/Ndi/R2/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
										{ToggleState.On, "On"},
										{ToggleState.Off, "Off"}
									};

									/// <summary>
									/// Accepts exactly "On" or "Off" for R2, with On as the
									/// fallback key when parsing fails.
									/// </summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										key = ToggleState.On;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static ToggleState TypeValue => TryParse(Value, out var value) ? value : throw new InvalidOperationException("No typed value for " + Value);
									public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
									public static void SetValue(string value) => Item.Value = value;
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
								}

							}

							public class R3
							{
                                /// <summary>
                                /// Resolves the configuration group for R3's path on each access.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

								public static GroupAccessor GetAccessor() => new GroupAccessor();

								public class GroupAccessor : Third.Config.GroupAccessor<R3>
								{
									public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
								}

								/// <summary>
								/// Path of the third input route; Enable below adds one more
								/// segment.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Input/Ndi/R3";
								public class Enable
								{
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Input/Ndi/R3/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									/// <summary>
									/// Same two aliases as the other Enable settings; each class
									/// keeps its own copy of the table.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
										{ToggleState.On, "On"},
										{ToggleState.Off, "Off"}
									};

									public static bool TryParse(string value, out ToggleState key)
									{
										key = ToggleState.On;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Throws unless the stored R3 Enable text is exactly "On" or
									/// "Off".
									/// </summary>
									public static ToggleState TypeValue => TryParse(Value, out var value) ? value : throw new InvalidOperationException("No typed value for " + Value);
									public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
									public static void SetValue(string value) => Item.Value = value;
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
								}

							}

						}

						/// <summary>
						/// Number of available inputs, stored as plain text. With no enum table
						/// there is no TryParse or TypeValue, and Value returns the raw string.
						/// </summary>
						public class AvailableCount
						{
							public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Input/AvailableCount";
                            public static int SettingLevel = 100;
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
							/// <summary>
							/// Formats the integer with ToString, so 2 is stored as "2"; the string
							/// overload below accepts any text without checking it.
							/// </summary>
							public static void SetValue(int value) => Item.Value = value.ToString();
							public static void SetValue(string value) => Item.Value = value;
                            /// <summary>
                            /// Uses the single-argument Accessor form, as for settings that have no
                            /// typed enum value.
                            /// </summary>
                            public static Accessor<AvailableCount> GetAccessor() => new Accessor<AvailableCount>();
						}

					}

					public partial class Output
					{
                        /// <summary>
                        /// Resolves the group for the whole Output path on each access.
                        /// </summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

						public static GroupAccessor GetAccessor() => new GroupAccessor();

						/// <summary>
						/// Nests Ndi's group accessor, so a caller can step from Output through Ndi
						/// and a route down to a single setting using properties alone.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<Output>
						{
							/// <summary>
							/// Each read builds a new Ndi group accessor.
							/// </summary>
							public Output.Ndi.GroupAccessor Ndi => new Output.Ndi.GroupAccessor();
							public Accessor<AvailableCount> AvailableCount => new Accessor<AvailableCount>();
						}

						public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output";
						public partial class Ndi
						{
                            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

							public static GroupAccessor GetAccessor() => new GroupAccessor();

							/// <summary>
							/// One property per output route; every read returns a new accessor for
							/// that route's group.
							/// </summary>
							public class GroupAccessor : Third.Config.GroupAccessor<Ndi>
							{
								public Output.Ndi.R1.GroupAccessor R1 => new Output.Ndi.R1.GroupAccessor();
								public Output.Ndi.R2.GroupAccessor R2 => new Output.Ndi.R2.GroupAccessor();
								public Output.Ndi.R3.GroupAccessor R3 => new Output.Ndi.R3.GroupAccessor();
								public Output.Ndi.P1.GroupAccessor P1 => new Output.Ndi.P1.GroupAccessor();
								public Output.Ndi.P2.GroupAccessor P2 => new Output.Ndi.P2.GroupAccessor();
								public Output.Ndi.P3.GroupAccessor P3 => new Output.Ndi.P3.GroupAccessor();
								public Output.Ndi.M1.GroupAccessor M1 => new Output.Ndi.M1.GroupAccessor();
								public Output.Ndi.M2.GroupAccessor M2 => new Output.Ndi.M2.GroupAccessor();
								public Output.Ndi.M3.GroupAccessor M3 => new Output.Ndi.M3.GroupAccessor();
								public Output.Ndi.M4.GroupAccessor M4 => new Output.Ndi.M4.GroupAccessor();
								public Output.Ndi.M5.GroupAccessor M5 => new Output.Ndi.M5.GroupAccessor();
								public Output.Ndi.M6.GroupAccessor M6 => new Output.Ndi.M6.GroupAccessor();
								public Output.Ndi.M7.GroupAccessor M7 => new Output.Ndi.M7.GroupAccessor();
								public Output.Ndi.M8.GroupAccessor M8 => new Output.Ndi.M8.GroupAccessor();
							}

							/// <summary>
							/// Parent path that each output route Key below extends by one segment.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi";
							public class R1
							{
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

								public static GroupAccessor GetAccessor() => new GroupAccessor();

								/// <summary>
								/// Groups the three R1 output settings; Format is typed by
								/// IpOutputFormat, while SourceName has no enum argument because it
								/// is free text.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<R1>
								{
									public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
									public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
									public Accessor<SourceName> SourceName => new Accessor<SourceName>();
								}

								/// <summary>
								/// Output route R1's path; Enable, Format and SourceName each
								/// append one segment to it.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R1";
								public class Enable
								{
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R1/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									/// <summary>
									/// Same On and Off aliases as the input routes, applied here to
									/// the output route's Enable.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
										{ToggleState.On, "On"},
										{ToggleState.Off, "Off"}
									};

									public static bool TryParse(string value, out ToggleState key)
									{
										key = ToggleState.On;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static ToggleState TypeValue => TryParse(Value, out var value) ? value : throw new InvalidOperationException("No typed value for " + Value);
									public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
									public static void SetValue(string value) => Item.Value = value;
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
								}

								/// <summary>
								/// Output format setting: text parsed to IpOutputFormat through a
								/// one-entry table.
								/// </summary>
								public class Format
								{
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R1/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									/// <summary>
									/// Only one entry, so "NDI" is the single text that TryParse
									/// accepts.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> {
										{IpOutputFormat.NDI, "NDI"}
									};

									public static bool TryParse(string value, out IpOutputFormat key)
									{
										// key defaults to NDI, the only member in the table, even
										// when parsing fails.
										key = IpOutputFormat.NDI;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Throws InvalidOperationException for any stored text other
									/// than "NDI".
									/// </summary>
									public static IpOutputFormat TypeValue => TryParse(Value, out var value) ? value : throw new InvalidOperationException("No typed value for " + Value);
									/// <summary>
									/// Stores the alias produced by ToAlias for the format member.
									/// </summary>
									public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();
									public static void SetValue(string value) => Item.Value = value;
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
								}

								/// <summary>
								/// Source name is free text: it has no table, no Candidates and no
								/// typed value.
								/// </summary>
								public class SourceName
								{
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R1/SourceName";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									/// <summary>
									/// Stores the name unchanged, with no parsing.
									/// </summary>
									public static void SetValue(string value) => Item.Value = value;
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
								}

							}

							public partial class R2
							{
                                /// <summary>
                                /// Resolves the group for output route R2 on each access.
                                /// </summary>
                                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

								public static GroupAccessor GetAccessor() => new GroupAccessor();

								public class GroupAccessor : Third.Config.GroupAccessor<R2>
								{
									public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
									public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
									public Accessor<SourceName> SourceName => new Accessor<SourceName>();
								}

								/// <summary>
								/// Output route R2's path, from which its Enable and Format keys
								/// are built.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R2";
								public class Enable
								{
									public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R2/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
										{ToggleState.On, "On"},
										{ToggleState.Off, "Off"}
									};

									/// <summary>
									/// Accepts exactly "On" or "Off" for output R2, with On left in
									/// key when parsing fails.
									/// </summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										key = ToggleState.On;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									public static ToggleState TypeValue => TryParse(Value, out var value) ? value : throw new InvalidOperationException("No typed value for " + Value);
									public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
									public static void SetValue(string value) => Item.Value = value;
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
								}

								public partial class Format
								{
									/// <summary>
									/// Value, Item and Candidates look up R2.Format's own Key, so
									/// they follow whatever path that field holds.
									/// </summary>
									public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
									public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
									/// <summary>
									/// Parses against R2.Format's _table the same way as R1's
									/// Format: NDI is both the starting key and the result left on
									/// failure.
									/// </summary>
									public static bool TryParse(string value, out IpOutputFormat key)
									{
										key = IpOutputFormat.NDI;
										if (!_table.ContainsValue(value)) return false;
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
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

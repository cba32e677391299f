/*
 * Exposes a tree of configuration settings as nested static classes, each with a public Key string
 * that spells out its nesting path with slashes. Leaf classes read and write one stored string
 * through Cytaria.Config.Config.Util and the store's Item, and the enum-typed leaves use a private
 * table to translate between that string and the enum. Group classes return the store's Group for
 * their key and hand out a GroupAccessor whose properties build accessors for child groups or
 * leaves, so a caller can walk from a top group down to a single setting. These classes keep no
 * values of their own apart from the static Key, SettingLevel and table fields. Each read and
 * write goes to the store by key at the moment it is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using Third.Config;

namespace Third.Config
{
	public partial class General
	{
		// General.IOMode
		public partial class IOMode
		{
			// General.IOMode.IoTerminal_0in2outQL
			public partial class IoTerminal_0in2outQL
			{
				// General.IOMode.IoTerminal_0in2outQL.Ip
				public partial class Ip
				{
					// General.IOMode.IoTerminal_0in2outQL.Ip.Output
					public partial class Output
					{
						// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi
						public partial class Ndi
						{
							// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M7
							public partial class M7
							{
								// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M7.Format

								/// <summary>
								/// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M7.Format
								/// </summary>
								public partial class Format
								{
									/// <summary>
									/// Key.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M7/Format";
									/// <summary>
									/// Setting level.
									/// </summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// Maps each IpOutputFormat member to the text stored for it.
									/// NDI is the only entry, so "NDI" is the only text this table
									/// can translate.
									/// </summary>
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
									{
										{ IpOutputFormat.NDI, "NDI" },
									};
								}

								// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M7.SourceName

								/// <summary>
								/// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M7.SourceName
								/// </summary>
								public class SourceName
								{
									/// <summary>
									/// Value.
									/// </summary>
									public static string Value
									{
										// The getter keeps no cached copy. Each read asks the
										// store again, so a write made through Item or SetValue
										// shows up on the next read.
										get
										{
											// Looks the setting up by the full slash path in Key.
											// The text comes back as stored, since this setting
											// has no table to turn it into a typed value.
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>
									/// Item.
									/// </summary>
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item
									{
										// Returns the store's object for this key, and both
										// SetValue paths write through it. The debugger attribute
										// stops the debugger from evaluating this property, and so
										// from doing a store lookup, when the class is inspected.
										get
										{
											// Looks up the Item again on every access. Code that
											// sets Item.Value twice therefore fetches it twice.
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>
									/// SetValue.
									/// </summary>
									public static void SetValue(string value)
									{
										// The ?. operator keeps a null argument as null instead of
										// throwing. For a non-null string, ToString returns the
										// same text, so the value is stored unchanged and is not
										// checked.
										Item.Value = value?.ToString();
									}

									/// <summary>
									/// GetAccessor.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M7.SourceName> GetAccessor()
									{
										// Creates a new accessor on every call. The accessor has
										// no constructor arguments, so the type argument alone
										// ties it to this setting.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M7.SourceName>();
									}

									/// <summary>
									/// Key.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M7/SourceName";
									/// <summary>
									/// Setting level.
									/// </summary>
									public static int SettingLevel = 100;
								}
							}

							// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8

							/// <summary>
							/// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8
							/// </summary>
							public class M8
							{
								/// <summary>
								/// Group.
								/// </summary>
								public static Group Group
								{
									// Group lookup by Key happens on every access, like the leaf
									// Value getters, so the result reflects the store at call
									// time.
									get
									{
										// Uses the group's own path. The paths of the leaf classes
										// below are this path with one more segment appended.
										return Cytaria.Config.Config.Util.GetGroup(Key);
									}
								}

								/// <summary>
								/// Accessor.
								/// </summary>
								public static GroupAccessor GetAccessor()
								{
									// Returns a new GroupAccessor each time. Two calls give
									// separate objects that address the same keys.
									return new GroupAccessor();
								}

								/// <summary>
								/// Key.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M8";
								/// <summary>
								/// GroupAccessor.
								/// </summary>
								public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8>
								{
									/// <summary>
									/// Enable.
									/// </summary>
									public Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Enable, ToggleState> Enable
									{
										// Each property getter below builds a fresh accessor
										// instead of returning a stored one, so reading the
										// property twice yields two objects.
										get
										{
											// The second type argument is the enum that Enable's
											// table translates to. It must match the type used by
											// Enable.TryParse and TypeValue.
											return new Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Enable, ToggleState>();
										}
									}

									/// <summary>
									/// Format.
									/// </summary>
									public Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat> Format
									{
										// Format is paired with IpOutputFormat, the key type of
										// Format's own table.
										get
										{
											// Creates a new accessor per read, so nothing is
											// shared between callers.
											return new Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat>();
										}
									}

									/// <summary>
									/// SourceName.
									/// </summary>
									public Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.SourceName> SourceName
									{
										// SourceName takes only one type argument because that
										// class handles plain text and has no enum table.
										get
										{
											// Creates a new accessor on each read, the same way as
											// the two properties above.
											return new Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.SourceName>();
										}
									}
								}

								// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Enable

								/// <summary>
								/// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Enable
								/// </summary>
								public class Enable
								{
									/// <summary>
									/// Value.
									/// </summary>
									public static string Value
									{
										// Returns the raw stored text, for example "On". Use
										// TypeValue for the ToggleState.
										get
										{
											// Reads by Key at call time, so reassigning the public
											// static Key field changes which setting every member
											// of this class addresses.
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>
									/// Item.
									/// </summary>
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item
									{
										// The same store object that SetValue writes through and
										// that Candidates reads from.
										get
										{
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>
									/// Candidates.
									/// </summary>
									public static IEnumerable<string> Candidates
									{
										// The candidate list comes from the store's Item and not
										// from _table, so what is offered and what TryParse
										// accepts come from two separate sources.
										get
										{
											// Evaluates Item first, so each access does a store
											// lookup before reading the candidates.
											return Item.Candidates;
										}
									}

									/// <summary>
									/// TryParse.
									/// </summary>
									public static bool TryParse(string value, out ToggleState key)
									{
										// Presets the out value to On so that it is assigned on
										// the failure path too. A failed parse still yields On, so
										// callers must check the return value rather than the key.
										key = ToggleState.On;
										// The match is exact and case-sensitive because it uses
										// the default string comparer: "Off" passes, but "off" or
										// " Off" fails. A null value also fails, because no entry
										// in the table is null.
										if (!_table.ContainsValue(value))
										{
											// Returns early with key left at On. Worked example:
											// TryParse("off", out k) returns false and k is On.
											return false;
										}
										// Reverse lookup by scanning the pairs. The check above
										// guarantees a match, so FirstOrDefault never falls back
										// to its default pair. Worked example: "Off" gives
										// ToggleState.Off.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										// Returns true only after key has been replaced by the
										// matched member.
										return true;
									}

									/// <summary>
									/// TypeValue.
									/// </summary>
									public static ToggleState TypeValue
									{
										// The typed view of Value. It succeeds only when the
										// stored text is exactly one of the table's strings.
										get
										{
											ToggleState d;
											// Parses the text that is stored at this moment. No
											// typed value is cached between reads.
											if (!TryParse(Value, out d))
											{
												// Throws instead of returning a default, so a stored
												// "off" or an empty string surfaces as
												// InvalidOperationException. The message reads Value
												// again to show the offending text.
												throw new InvalidOperationException("No typed value for " + Value);
											}
											// Reached only when TryParse returned true, so d holds
											// the matched member.
											return d;
										}
									}

									/// <summary>
									/// SetValue.
									/// </summary>
									public static void SetValue(ToggleState value)
									{
										// Boxes the enum as Enum to call the ToAlias extension.
										// The stored text is whatever ToAlias returns, and
										// TypeValue can read it back only if that text equals this
										// table's string for the same member.
										Item.Value = (value as Enum).ToAlias();
									}

									/// <summary>
									/// SetValue.
									/// </summary>
									public static void SetValue(string value)
									{
										// Writes the text exactly as given, without checking it
										// against _table or Candidates. A later TypeValue read
										// throws unless the text is "On" or "Off".
										Item.Value = value?.ToString();
									}

									/// <summary>
									/// GetAccessor.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Enable, ToggleState> GetAccessor()
									{
										// Gives the same kind of accessor as the Enable property
										// of M8's GroupAccessor, and it is reachable without going
										// through the group.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Enable, ToggleState>();
									}

									/// <summary>
									/// Key.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M8/Enable";
									/// <summary>
									/// Setting level.
									/// </summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// Two entries, one string per ToggleState member. The values
									/// are distinct, which keeps the reverse lookup in TryParse
									/// unambiguous.
									/// </summary>
									private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
									{
										{ ToggleState.On, "On" },
										{ ToggleState.Off, "Off" },
									};
								}

								// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Format

								/// <summary>
								/// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Format
								/// </summary>
								public class Format
								{
									/// <summary>
									/// Value.
									/// </summary>
									public static string Value
									{
										// Raw stored text for the format. Only "NDI" can be
										// converted by TypeValue.
										get
										{
											// Store lookup by this class's Key on every read.
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>
									/// Item.
									/// </summary>
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item
									{
										get
										{
											// Fresh lookup of the store's item for this key.
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>
									/// Candidates.
									/// </summary>
									public static IEnumerable<string> Candidates
									{
										get
										{
											// Reads the candidates from the store item, not from
											// the one-entry table below.
											return Item.Candidates;
										}
									}

									/// <summary>
									/// TryParse.
									/// </summary>
									public static bool TryParse(string value, out IpOutputFormat key)
									{
										// Because the table holds only NDI, key ends up as NDI
										// whether the parse succeeds or not. Only the return value
										// tells the two outcomes apart.
										key = IpOutputFormat.NDI;
										// Exact, case-sensitive match: "NDI" passes, while "ndi",
										// a null value or an empty string fails.
										if (!_table.ContainsValue(value))
										{
											return false;
										}
										// With a single pair, any successful match yields
										// IpOutputFormat.NDI.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// TypeValue.
									/// </summary>
									public static IpOutputFormat TypeValue
									{
										get
										{
											IpOutputFormat d;
											// Parses the current stored text on every read.
											if (!TryParse(Value, out d))
											{
												// Any stored text other than "NDI" ends here with
												// InvalidOperationException.
												throw new InvalidOperationException("No typed value for " + Value);
											}
											return d;
										}
									}

									/// <summary>
									/// SetValue.
									/// </summary>
									public static void SetValue(IpOutputFormat value)
									{
										// The stored alias comes from ToAlias, and TypeValue reads
										// it back only if that alias is exactly "NDI".
										Item.Value = (value as Enum).ToAlias();
									}

									/// <summary>
									/// SetValue.
									/// </summary>
									public static void SetValue(string value)
									{
										// Stores the text unvalidated. A null argument stays null,
										// and a later TypeValue read then throws.
										Item.Value = value?.ToString();
									}

									/// <summary>
									/// GetAccessor.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat> GetAccessor()
									{
										// Same accessor type as the Format property of M8's
										// GroupAccessor.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat>();
									}

									/// <summary>
									/// Key.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M8/Format";
									/// <summary>
									/// Setting level.
									/// </summary>
									public static int SettingLevel = 100;
									/// <summary>
									/// One-entry translation table used by TryParse and, through
									/// it, by TypeValue.
									/// </summary>
									private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
									{
										{ IpOutputFormat.NDI, "NDI" },
									};
								}

								// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.SourceName

								/// <summary>
								/// General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.SourceName
								/// </summary>
								public class SourceName
								{
									/// <summary>
									/// Value.
									/// </summary>
									public static string Value
									{
										get
										{
											// Plain text setting. No parsing or table is involved.
											return Cytaria.Config.Config.Util.GetValue(Key);
										}
									}

									/// <summary>
									/// Item.
									/// </summary>
									[DebuggerBrowsable(DebuggerBrowsableState.Never)]
									public static Item Item
									{
										get
										{
											// Store item for this key, looked up again on each
											// access.
											return Cytaria.Config.Config.Util.GetItem(Key);
										}
									}

									/// <summary>
									/// SetValue.
									/// </summary>
									public static void SetValue(string value)
									{
										// Stores the given text as is, and null stays null.
										Item.Value = value?.ToString();
									}

									/// <summary>
									/// GetAccessor.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.SourceName> GetAccessor()
									{
										// New accessor per call with a single type argument,
										// because this setting is plain text.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.Ndi.M8.SourceName>();
									}

									/// <summary>
									/// Key.
									/// </summary>
									public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/M8/SourceName";
									/// <summary>
									/// Setting level.
									/// </summary>
									public static int SettingLevel = 100;
								}
							}
						}

						// General.IOMode.IoTerminal_0in2outQL.Ip.Output.AvailableCount

						/// <summary>
						/// General.IOMode.IoTerminal_0in2outQL.Ip.Output.AvailableCount
						/// </summary>
						public class AvailableCount
						{
							/// <summary>
							/// Value.
							/// </summary>
							public static string Value
							{
								// Returns the count as stored text, for example "2". No code here
								// parses it back into an int.
								get
								{
									// Reads by Key at call time, like every other leaf.
									return Cytaria.Config.Config.Util.GetValue(Key);
								}
							}

							/// <summary>
							/// Item.
							/// </summary>
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get
								{
									// Store item through which both SetValue overloads write.
									return Cytaria.Config.Config.Util.GetItem(Key);
								}
							}

							/// <summary>
							/// SetValue.
							/// </summary>
							public static void SetValue(int value)
							{
								// Stores the int as its ToString text, so 2 becomes "2". No range
								// check is made, so 0 or a negative count is stored the same way.
								Item.Value = value.ToString();
							}

							/// <summary>
							/// SetValue.
							/// </summary>
							public static void SetValue(string value)
							{
								// The string overload skips any numeric check, so text that is not
								// a number is stored as given.
								Item.Value = value?.ToString();
							}

							/// <summary>
							/// GetAccessor.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.AvailableCount> GetAccessor()
							{
								// The accessor takes one type argument, matching that this class
								// exposes only text and has no typed getter.
								return new Accessor<General.IOMode.IoTerminal_0in2outQL.Ip.Output.AvailableCount>();
							}

							/// <summary>
							/// Key.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/AvailableCount";
							/// <summary>
							/// Setting level.
							/// </summary>
							public static int SettingLevel = 100;
						}
					}
				}

				// General.IOMode.IoTerminal_0in2outQL.ChannelParameter

				/// <summary>
				/// General.IOMode.IoTerminal_0in2outQL.ChannelParameter
				/// </summary>
				public class ChannelParameter
				{
					/// <summary>
					/// Group.
					/// </summary>
					public static Group Group
					{
						get
						{
							// Group for the channel parameters, looked up by path on each access.
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}

					/// <summary>
					/// Accessor.
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						// New GroupAccessor per call. Its properties lead to the R1 to P3 child
						// groups.
						return new GroupAccessor();
					}

					/// <summary>
					/// Key.
					/// </summary>
					public static string Key = "General/IOMode/IoTerminal_0in2outQL/ChannelParameter";
					/// <summary>
					/// GroupAccessor.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter>
					{
						/// <summary>
						/// R1.
						/// </summary>
						public General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R1.GroupAccessor R1
						{
							// Each getter builds a new child GroupAccessor, so a chain such as
							// GetAccessor().P1.DisplayMode creates a new object at every step.
							get
							{
								// The child is named by its full path because a nested class R1
								// with its own GroupAccessor exists inside ChannelParameter.
								return new General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R1.GroupAccessor();
							}
						}

						/// <summary>
						/// R2.
						/// </summary>
						public General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R2.GroupAccessor R2
						{
							get
							{
								// Same pattern for R2. Its GroupAccessor adds no members beyond
								// the base accessor.
								return new General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R2.GroupAccessor();
							}
						}

						/// <summary>
						/// R3.
						/// </summary>
						public General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R3.GroupAccessor R3
						{
							get
							{
								// Same pattern for R3, whose GroupAccessor also adds no members.
								return new General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R3.GroupAccessor();
							}
						}

						/// <summary>
						/// P1.
						/// </summary>
						public General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1.GroupAccessor P1
						{
							get
							{
								// P1 is the first child here whose GroupAccessor exposes a leaf,
								// DisplayMode.
								return new General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1.GroupAccessor();
							}
						}

						/// <summary>
						/// P2.
						/// </summary>
						public General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2.GroupAccessor P2
						{
							get
							{
								// P2 mirrors P1, with its own DisplayMode leaf and key.
								return new General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2.GroupAccessor();
							}
						}

						/// <summary>
						/// P3.
						/// </summary>
						public General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P3.GroupAccessor P3
						{
							get
							{
								// P3's GroupAccessor, like those of R1 to R3, exposes nothing
								// beyond the base accessor.
								return new General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P3.GroupAccessor();
							}
						}
					}

					// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R1

					/// <summary>
					/// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R1
					/// </summary>
					public class R1
					{
						/// <summary>
						/// Group.
						/// </summary>
						public static Group Group
						{
							get
							{
								// Group lookup for the R1 path.
								return Cytaria.Config.Config.Util.GetGroup(Key);
							}
						}

						/// <summary>
						/// Accessor.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							// The returned accessor has no members of its own, so only what the
							// base GroupAccessor provides is available.
							return new GroupAccessor();
						}

						/// <summary>
						/// Key.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in2outQL/ChannelParameter/R1";
						/// <summary>
						/// GroupAccessor.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R1>
						{
						}
					}

					// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R2

					/// <summary>
					/// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R2
					/// </summary>
					public class R2
					{
						/// <summary>
						/// Group.
						/// </summary>
						public static Group Group
						{
							get
							{
								// Group lookup for the R2 path.
								return Cytaria.Config.Config.Util.GetGroup(Key);
							}
						}

						/// <summary>
						/// Accessor.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							// New, member-less accessor per call.
							return new GroupAccessor();
						}

						/// <summary>
						/// Key.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in2outQL/ChannelParameter/R2";
						/// <summary>
						/// GroupAccessor.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R2>
						{
						}
					}

					// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R3

					/// <summary>
					/// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R3
					/// </summary>
					public class R3
					{
						/// <summary>
						/// Group.
						/// </summary>
						public static Group Group
						{
							get
							{
								// Group lookup for the R3 path.
								return Cytaria.Config.Config.Util.GetGroup(Key);
							}
						}

						/// <summary>
						/// Accessor.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							// New, member-less accessor per call.
							return new GroupAccessor();
						}

						/// <summary>
						/// Key.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in2outQL/ChannelParameter/R3";
						/// <summary>
						/// GroupAccessor.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.R3>
						{
						}
					}

					// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1

					/// <summary>
					/// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1
					/// </summary>
					public class P1
					{
						/// <summary>
						/// Group.
						/// </summary>
						public static Group Group
						{
							get
							{
								// Group lookup for the P1 path, the parent of P1's DisplayMode
								// key.
								return Cytaria.Config.Config.Util.GetGroup(Key);
							}
						}

						/// <summary>
						/// Accessor.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							// The returned accessor exposes DisplayMode.
							return new GroupAccessor();
						}

						/// <summary>
						/// Key.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in2outQL/ChannelParameter/P1";
						/// <summary>
						/// GroupAccessor.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1>
						{
							/// <summary>
							/// DisplayMode.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode> DisplayMode
							{
								get
								{
									// Pairs P1's DisplayMode class with OutputDisplayMode, the key
									// type of its table.
									return new Accessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode>();
								}
							}
						}

						// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1.DisplayMode

						/// <summary>
						/// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1.DisplayMode
						/// </summary>
						public class DisplayMode
						{
							/// <summary>
							/// Value.
							/// </summary>
							public static string Value
							{
								get
								{
									// Returns the full stored label, for example "PGM: Current
									// video", not the enum name.
									return Cytaria.Config.Config.Util.GetValue(Key);
								}
							}

							/// <summary>
							/// Item.
							/// </summary>
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get
								{
									// Store item for P1's DisplayMode key.
									return Cytaria.Config.Config.Util.GetItem(Key);
								}
							}

							/// <summary>
							/// Candidates.
							/// </summary>
							public static IEnumerable<string> Candidates
							{
								get
								{
									// Candidates come from the store item, separately from the
									// table below.
									return Item.Candidates;
								}
							}

							/// <summary>
							/// TryParse.
							/// </summary>
							public static bool TryParse(string value, out OutputDisplayMode key)
							{
								// Presets the out value to Program, so a failed parse still
								// reports Program. Check the return value.
								key = OutputDisplayMode.Program;
								// The whole label must match exactly, so "PGM" or "Program" alone
								// returns false.
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								// Worked example: "PVW: Next preview" gives
								// OutputDisplayMode.Preview.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// TypeValue.
							/// </summary>
							public static OutputDisplayMode TypeValue
							{
								get
								{
									OutputDisplayMode d;
									// Converts the current stored label on each read.
									if (!TryParse(Value, out d))
									{
										// A stored label outside the table, such as "Program",
										// raises InvalidOperationException here.
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}

							/// <summary>
							/// SetValue.
							/// </summary>
							public static void SetValue(OutputDisplayMode value)
							{
								// Stores the ToAlias text. TypeValue reads it back only if that
								// text equals the label in the table, such as "PGM: Current
								// video".
								Item.Value = (value as Enum).ToAlias();
							}

							/// <summary>
							/// SetValue.
							/// </summary>
							public static void SetValue(string value)
							{
								// The text is written unchecked. To be readable through TypeValue
								// it must be one of the two full labels.
								Item.Value = value?.ToString();
							}

							/// <summary>
							/// GetAccessor.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode> GetAccessor()
							{
								// Same accessor type as the DisplayMode property of P1's
								// GroupAccessor.
								return new Accessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode>();
							}

							/// <summary>
							/// Key.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_0in2outQL/ChannelParameter/P1/DisplayMode";
							/// <summary>
							/// Setting level.
							/// </summary>
							public static int SettingLevel = 100;
							/// <summary>
							/// Stored text is a descriptive label per member, not the enum name.
							/// Both labels are distinct, so the reverse lookup is unambiguous.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
							{
								{ OutputDisplayMode.Program, "PGM: Current video" },
								{ OutputDisplayMode.Preview, "PVW: Next preview" },
							};
						}
					}

					// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2

					/// <summary>
					/// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2
					/// </summary>
					public class P2
					{
						/// <summary>
						/// Group.
						/// </summary>
						public static Group Group
						{
							get
							{
								// Group lookup for the P2 path.
								return Cytaria.Config.Config.Util.GetGroup(Key);
							}
						}

						/// <summary>
						/// Accessor.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							// The returned accessor exposes P2's DisplayMode.
							return new GroupAccessor();
						}

						/// <summary>
						/// Key.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in2outQL/ChannelParameter/P2";
						/// <summary>
						/// GroupAccessor.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2>
						{
							/// <summary>
							/// DisplayMode.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2.DisplayMode, OutputDisplayMode> DisplayMode
							{
								get
								{
									// Pairs P2's DisplayMode class with OutputDisplayMode.
									return new Accessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2.DisplayMode, OutputDisplayMode>();
								}
							}
						}

						// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2.DisplayMode

						/// <summary>
						/// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2.DisplayMode
						/// </summary>
						public class DisplayMode
						{
							/// <summary>
							/// Value.
							/// </summary>
							public static string Value
							{
								get
								{
									// Full stored label for P2, read by P2's own key.
									return Cytaria.Config.Config.Util.GetValue(Key);
								}
							}

							/// <summary>
							/// Item.
							/// </summary>
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get
								{
									// Store item for P2's DisplayMode key, which is separate from
									// P1's.
									return Cytaria.Config.Config.Util.GetItem(Key);
								}
							}

							/// <summary>
							/// Candidates.
							/// </summary>
							public static IEnumerable<string> Candidates
							{
								get
								{
									// Candidates come from P2's store item.
									return Item.Candidates;
								}
							}

							/// <summary>
							/// TryParse.
							/// </summary>
							public static bool TryParse(string value, out OutputDisplayMode key)
							{
								// The default is Program on failure as well, so rely on the
								// returned bool.
								key = OutputDisplayMode.Program;
								// Exact, case-sensitive label match.
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								// Worked example: "PGM: Current video" gives Program.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// TypeValue.
							/// </summary>
							public static OutputDisplayMode TypeValue
							{
								get
								{
									OutputDisplayMode d;
									// Parses P2's stored label on every read.
									if (!TryParse(Value, out d))
									{
										// Label not found in the table, so the getter throws
										// instead of returning a default.
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return d;
								}
							}

							/// <summary>
							/// SetValue.
							/// </summary>
							public static void SetValue(OutputDisplayMode value)
							{
								// The ToAlias text must equal this table's label for the value to
								// read back.
								Item.Value = (value as Enum).ToAlias();
							}

							/// <summary>
							/// SetValue.
							/// </summary>
							public static void SetValue(string value)
							{
								// Unchecked write of the given label text.
								Item.Value = value?.ToString();
							}

							/// <summary>
							/// GetAccessor.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2.DisplayMode, OutputDisplayMode> GetAccessor()
							{
								// Same accessor type as P2's GroupAccessor.DisplayMode.
								return new Accessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P2.DisplayMode, OutputDisplayMode>();
							}

							/// <summary>
							/// Key.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_0in2outQL/ChannelParameter/P2/DisplayMode";
							/// <summary>
							/// Setting level.
							/// </summary>
							public static int SettingLevel = 100;
							/// <summary>
							/// Same two labels as P1's table, kept as a separate copy for P2.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
							{
								{ OutputDisplayMode.Program, "PGM: Current video" },
								{ OutputDisplayMode.Preview, "PVW: Next preview" },
							};
						}
					}

					// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P3

					/// <summary>
					/// General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P3
					/// </summary>
					public class P3
					{
						/// <summary>
						/// Group.
						/// </summary>
						public static Group Group
						{
							get
							{
								// Group lookup for the P3 path.
								return Cytaria.Config.Config.Util.GetGroup(Key);
							}
						}

						/// <summary>
						/// Accessor.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							// New, member-less accessor per call.
							return new GroupAccessor();
						}

						/// <summary>
						/// Key.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in2outQL/ChannelParameter/P3";
						/// <summary>
						/// GroupAccessor.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.ChannelParameter.P3>
						{
						}
					}
				}
			}

			// General.IOMode.IoTerminal_0in2outQL_Alpha

			/// <summary>
			/// General.IOMode.IoTerminal_0in2outQL_Alpha
			/// </summary>
			public partial class IoTerminal_0in2outQL_Alpha
			{
				/// <summary>
				/// Group.
				/// </summary>
				public static Group Group
				{
					get
					{
						// Group lookup for this top path, which differs from IoTerminal_0in2outQL
						// by the _Alpha suffix, so the two trees never share keys.
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}

				/// <summary>
				/// Accessor.
				/// </summary>
				public static GroupAccessor GetAccessor()
				{
					// Starting point for walking this tree with accessors.
					return new GroupAccessor();
				}

				/// <summary>
				/// Key.
				/// </summary>
				public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha";
				/// <summary>
				/// GroupAccessor.
				/// </summary>
				public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL_Alpha>
				{
					/// <summary>
					/// OsdParameter.
					/// </summary>
					public General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.GroupAccessor OsdParameter
					{
						get
						{
							// Each get builds a new OsdParameter accessor, whose P1 and P2
							// children follow.
							return new General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.GroupAccessor();
						}
					}

					/// <summary>
					/// MonitorOutputParameter.
					/// </summary>
					public General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.GroupAccessor MonitorOutputParameter
					{
						get
						{
							// Builds a new accessor for the MonitorOutputParameter child group on
							// each read.
							return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.GroupAccessor();
						}
					}

					/// <summary>
					/// Ip.
					/// </summary>
					public General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.GroupAccessor Ip
					{
						get
						{
							// Builds a new accessor for the Ip child group on each read.
							return new General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.GroupAccessor();
						}
					}

					/// <summary>
					/// ChannelParameter.
					/// </summary>
					public General.IOMode.IoTerminal_0in2outQL_Alpha.ChannelParameter.GroupAccessor ChannelParameter
					{
						get
						{
							// Builds a new accessor for the ChannelParameter child of this _Alpha
							// tree, not the one under IoTerminal_0in2outQL.
							return new General.IOMode.IoTerminal_0in2outQL_Alpha.ChannelParameter.GroupAccessor();
						}
					}
				}

				// General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter

				/// <summary>
				/// General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter
				/// </summary>
				public partial class OsdParameter
				{
					/// <summary>
					/// Group.
					/// </summary>
					public static Group Group
					{
						get
						{
							// Group lookup for the OsdParameter path.
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}

					/// <summary>
					/// Accessor.
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						// The returned accessor exposes the P1 and P2 children.
						return new GroupAccessor();
					}

					/// <summary>
					/// Key.
					/// </summary>
					public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter";
					/// <summary>
					/// GroupAccessor.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter>
					{
						/// <summary>
						/// P1.
						/// </summary>
						public General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.GroupAccessor P1
						{
							get
							{
								// New P1 accessor per read, leading to Content and the three OSD
								// leaves.
								return new General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.GroupAccessor();
							}
						}

						/// <summary>
						/// P2.
						/// </summary>
						public General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.GroupAccessor P2
						{
							get
							{
								// New P2 accessor per read.
								return new General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.GroupAccessor();
							}
						}
					}

					// General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1

					/// <summary>
					/// General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1
					/// </summary>
					public partial class P1
					{
						/// <summary>
						/// Group.
						/// </summary>
						public static Group Group
						{
							get
							{
								// Group lookup for OsdParameter/P1.
								return Cytaria.Config.Config.Util.GetGroup(Key);
							}
						}

						/// <summary>
						/// Accessor.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							// The returned accessor exposes Content, OsdPosition, OsdTarget and
							// OsdSize.
							return new GroupAccessor();
						}

						/// <summary>
						/// Key.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1";
						/// <summary>
						/// GroupAccessor.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1>
						{
							/// <summary>
							/// Content.
							/// </summary>
							public General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.GroupAccessor Content
							{
								get
								{
									// New accessor for the Content subgroup, whose leaves are all
									// Bool-typed.
									return new General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.GroupAccessor();
								}
							}

							/// <summary>
							/// OsdPosition.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition> OsdPosition
							{
								get
								{
									// The namespace-qualified type is needed because OsdPosition
									// inside P1 also names the nested setting class.
									return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition>();
								}
							}

							/// <summary>
							/// OsdTarget.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget> OsdTarget
							{
								get
								{
									// The name is qualified for the same reason as OsdPosition:
									// OsdTarget is also a nested setting class name.
									return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>();
								}
							}

							/// <summary>
							/// OsdSize.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdSize, Third.Config.OsdSize> OsdSize
							{
								get
								{
									// The name is qualified because OsdSize is also a nested
									// setting class name.
									return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.OsdSize, Third.Config.OsdSize>();
								}
							}
						}

						// General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content

						/// <summary>
						/// General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content
						/// </summary>
						public partial class Content
						{
							/// <summary>
							/// Group.
							/// </summary>
							public static Group Group
							{
								get
								{
									// Group lookup for P1/Content.
									return Cytaria.Config.Config.Util.GetGroup(Key);
								}
							}

							/// <summary>
							/// Accessor.
							/// </summary>
							public static GroupAccessor GetAccessor()
							{
								// The returned accessor exposes the Bool leaves listed below.
								return new GroupAccessor();
							}

							/// <summary>
							/// Key.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P1/Content";
							/// <summary>
							/// GroupAccessor.
							/// </summary>
							public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content>
							{
								/// <summary>
								/// CurrentTimeCode.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.CurrentTimeCode, Bool> CurrentTimeCode
								{
									get
									{
										// Each Content leaf is paired with Bool, so the leaf
										// classes are expected to translate their stored text to
										// that type.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.CurrentTimeCode, Bool>();
									}
								}

								/// <summary>
								/// RemainTimeCode.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.RemainTimeCode, Bool> RemainTimeCode
								{
									get
									{
										// New accessor per read for the RemainTimeCode leaf.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.RemainTimeCode, Bool>();
									}
								}

								/// <summary>
								/// AudioLevelMeter.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.AudioLevelMeter, Bool> AudioLevelMeter
								{
									get
									{
										// New accessor per read for the AudioLevelMeter leaf.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.AudioLevelMeter, Bool>();
									}
								}

								/// <summary>
								/// UnderScan.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.UnderScan, Bool> UnderScan
								{
									get
									{
										// New accessor per read for the UnderScan leaf.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.UnderScan, Bool>();
									}
								}

								/// <summary>
								/// Background.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.Background, Bool> Background
								{
									get
									{
										// New accessor per read for the Background leaf.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.Background, Bool>();
									}
								}

								/// <summary>
								/// ContentName.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.ContentName, Bool> ContentName
								{
									get
									{
										// New accessor per read for the ContentName leaf.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.ContentName, Bool>();
									}
								}

								/// <summary>
								/// ChannelIndicator.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.ChannelIndicator, Bool> ChannelIndicator
								{
									get
									{
										// New accessor per read for the ChannelIndicator leaf, the
										// last of the Bool-typed Content leaves.
										return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P1.Content.ChannelIndicator, Bool>();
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

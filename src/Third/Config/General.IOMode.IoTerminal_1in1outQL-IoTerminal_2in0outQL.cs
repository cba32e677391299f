/*
 * Maps a slash-separated configuration tree onto nested static classes, so each setting is reached
 * by a compile-time path instead of a hand-typed string. Every class stores its full path in a
 * static Key, and its Value, Item or Group property passes that Key to the config utility on each
 * access, so nothing is cached here and every read sees the store's current state. Enumerated
 * leaves convert between stored strings and enum members through a private lookup table: TypeValue
 * parses with TryParse, and SetValue writes strings back to the Item. GroupAccessor classes offer
 * the same tree as instance properties, each returning a freshly built accessor typed by the leaf
 * or group class it names.
 */
using System;
using System.Linq;
using Third.Common;

namespace Third.Config {
	public partial class General {

		public partial class IOMode {

			public partial class IoTerminal_1in1outQL {

				public partial class Ip {

					public partial class Output {

						public partial class Ndi {

							public partial class M7 {

								/// <summary>
								/// Navigation object for the settings under M7: each property
								/// returns an accessor whose type argument is the leaf class, so
								/// callers get the key and enum type without naming the path as
								/// text.
								/// </summary>
								public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7> {
									/// <summary>
									/// A new accessor is built on every read, so two reads never
									/// return the same instance; compare accessor values, not
									/// references.
									/// </summary>
									public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.Enable, ToggleState>(); } }

									public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat>(); } }

									public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.SourceName>(); } }

								}

								/// <summary>
								/// On/Off setting; the stored text is a plain string and is only
								/// turned into ToggleState through TryParse or TypeValue.
								/// </summary>
								public class Enable {
									/// <summary>
									/// Each Key repeats the parent path plus the class name; Key is
									/// a mutable static field, so all lookups below use whatever
									/// value it holds at call time.
									/// </summary>
									public static String Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M7/Enable";

									/// <summary>
									/// Raw stored text, fetched by key on every read; it may be any
									/// string the store holds, not only an entry of _table.
									/// </summary>
									public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

									public static int SettingLevel = 100;

									/// <summary>
									/// Hidden from debugger variable windows, so the lookup behind
									/// Item is not run just by expanding this class there.
									/// </summary>
									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

									/// <summary>
									/// Two-way map between enum members and their stored spellings;
									/// TryParse searches it by value, so each string must appear
									/// once or the first match wins.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<ToggleState, String> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };

									/// <summary>
									/// Comes from the stored Item, not from _table, so the offered
									/// list and the strings TryParse accepts are kept apart by this
									/// code.
									/// </summary>
									public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Exact, case-sensitive match: "Off" gives ToggleState.Off and
									/// true, while "off", "" or null give false.
									/// </summary>
									public static bool TryParse(String value, out ToggleState key) {
										// Assigned before the check because an out parameter must
										// be set on every path; on failure the caller still sees
										// ToggleState.On, so test the return value, not the key.
										key = ToggleState.On;
										// ContainsValue scans the whole table, and a null value
										// finds no entry since none of the stored strings is null.
										if (!_table.ContainsValue(value)) {
											return false;
										}

										// The check above has already proved a match exists, so
										// FirstOrDefault cannot fall back to a default pair here.
										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Reads Value once to parse and again for the message, so the
									/// text in the exception is a second read of the store; any
									/// unlisted string, such as "Enabled", throws
									/// InvalidOperationException instead of returning a default.
									/// </summary>
									public static ToggleState TypeValue { get { ToggleState result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } else { return result; } } }

									/// <summary>
									/// Writes through ToAlias, not through _table, so reading back
									/// the same member depends on both producing the same spelling.
									/// </summary>
									public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }

									/// <summary>
									/// Stores the string as given with no check against _table or
									/// Candidates; null stays null because of the null-conditional
									/// call.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value?.ToString(); }
									/// <summary>
									/// Static shortcut to the same accessor type that the group's
									/// Enable property builds.
									/// </summary>
									public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.Enable, ToggleState> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.Enable, ToggleState>(); }
								}

								/// <summary>
								/// Output format setting with the same parse and write pattern as
								/// Enable, but a one-entry table.
								/// </summary>
								public class Format {
									public static String Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M7/Format";

									public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

									public static int SettingLevel = 100;

									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

									/// <summary>
									/// Only "NDI" parses; the failure default is also
									/// IpOutputFormat.NDI, so the out value is the same either way
									/// and only the bool tells whether the stored text matched.
									/// </summary>
									private static global::System.Collections.Generic.Dictionary<IpOutputFormat, String> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };

									public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

									public static bool TryParse(String value, out IpOutputFormat key) {
										key = IpOutputFormat.NDI;
										if (!_table.ContainsValue(value)) {
											return false;
										}

										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Throws for any stored text other than the exact "NDI",
									/// including an empty or null value.
									/// </summary>
									public static IpOutputFormat TypeValue { get { IpOutputFormat result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } else { return result; } } }

									public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }

									public static void SetValue(string value) { Item.Value = value?.ToString(); }
									public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.Format, IpOutputFormat>(); }
								}

								/// <summary>
								/// Free-text leaf: with no table there is no TryParse or TypeValue,
								/// and the raw Value string is the only read form.
								/// </summary>
								public class SourceName {
									public static String Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M7/SourceName";

									public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

									public static int SettingLevel = 100;

									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

									/// <summary>
									/// Stores the text unchanged, including an empty string or
									/// null.
									/// </summary>
									public static void SetValue(string value) { Item.Value = value?.ToString(); }
									public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.SourceName> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M7.SourceName>(); }
								}

							}

							/// <summary>
							/// Group node for the second entry; unlike the leaves it resolves a
							/// Group, not an Item, from its Key.
							/// </summary>
							public class M8 {
								public static String Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M8";

								/// <summary>
								/// Looked up on every access, like the leaf properties.
								/// </summary>
								public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
								/// <summary>
								/// Returns a new GroupAccessor each call; it holds no state, so
								/// discarding or repeating it is harmless.
								/// </summary>
								public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

								/// <summary>
								/// Same three members as the M7 accessor, but each type argument
								/// points at the M8 classes, so the keys differ only in the M8
								/// segment.
								/// </summary>
								public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8> {
									public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.Enable, ToggleState> Enable { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.Enable, ToggleState>(); } }

									public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat> Format { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat>(); } }

									public Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.SourceName> SourceName { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.SourceName>(); } }

								}

								/// <summary>
								/// Mirror of M7.Enable under the M8 key; the same On/Off table and
								/// exact-match parsing apply.
								/// </summary>
								public class Enable {
									public static String Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M8/Enable";

									public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

									public static int SettingLevel = 100;

									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

									private static global::System.Collections.Generic.Dictionary<ToggleState, String> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };

									public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

									/// <summary>
									/// Same contract as M7.Enable.TryParse: failure returns false
									/// and leaves key as ToggleState.On.
									/// </summary>
									public static bool TryParse(String value, out ToggleState key) {
										key = ToggleState.On;
										if (!_table.ContainsValue(value)) {
											return false;
										}

										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Throws InvalidOperationException for any stored text outside
									/// "On" and "Off".
									/// </summary>
									public static ToggleState TypeValue { get { ToggleState result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } else { return result; } } }

									public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }

									public static void SetValue(string value) { Item.Value = value?.ToString(); }
									public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.Enable, ToggleState> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.Enable, ToggleState>(); }
								}

								/// <summary>
								/// Mirror of M7.Format under the M8 key, accepting only the single
								/// table entry.
								/// </summary>
								public class Format {
									public static String Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M8/Format";

									public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

									public static int SettingLevel = 100;

									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

									private static global::System.Collections.Generic.Dictionary<IpOutputFormat, String> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };

									public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

									public static bool TryParse(String value, out IpOutputFormat key) {
										key = IpOutputFormat.NDI;
										if (!_table.ContainsValue(value)) {
											return false;
										}

										key = _table.FirstOrDefault(s => s.Value == value).Key;
										return true;
									}

									/// <summary>
									/// Parses the current stored text on each read; a stored "ndi"
									/// in lowercase fails and throws.
									/// </summary>
									public static IpOutputFormat TypeValue { get { IpOutputFormat result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } else { return result; } } }

									public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }

									public static void SetValue(string value) { Item.Value = value?.ToString(); }
									public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.Format, IpOutputFormat>(); }
								}

								/// <summary>
								/// Free-text source name under M8, stored and read as a raw string.
								/// </summary>
								public class SourceName {
									public static String Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/Ndi/M8/SourceName";

									public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

									public static int SettingLevel = 100;

									[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
									public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

									public static void SetValue(string value) { Item.Value = value?.ToString(); }
									public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.SourceName> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.Ndi.M8.SourceName>(); }
								}

							}

						}

						/// <summary>
						/// Numeric leaf with no parser: the stored text is read only as a string
						/// through Value, so callers convert it themselves.
						/// </summary>
						public class AvailableCount {
							public static String Key = "General/IOMode/IoTerminal_1in1outQL/Ip/Output/AvailableCount";

							public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							public static int SettingLevel = 100;

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <summary>
							/// Uses int.ToString(), which formats with the current culture: 4 is
							/// stored as "4".
							/// </summary>
							public static void SetValue(int value) { Item.Value = value.ToString(); }

							/// <summary>
							/// Accepts any string, so text that is not a number can be stored
							/// through this overload.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.AvailableCount> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.Ip.Output.AvailableCount>(); }
						}

					}

				}

				/// <summary>
				/// Group node holding six child groups; its accessor exposes each child's
				/// GroupAccessor, not leaf accessors.
				/// </summary>
				public class ChannelParameter {
					public static String Key = "General/IOMode/IoTerminal_1in1outQL/ChannelParameter";

					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					/// <summary>
					/// Each property builds the child's own GroupAccessor, so navigation goes
					/// parent accessor to child accessor, for example
					/// ChannelParameter.P1.DisplayMode.
					/// </summary>
					public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter> {
						public General.IOMode.IoTerminal_1in1outQL.ChannelParameter.R1.GroupAccessor R1 { get { return new General.IOMode.IoTerminal_1in1outQL.ChannelParameter.R1.GroupAccessor(); } }

						public General.IOMode.IoTerminal_1in1outQL.ChannelParameter.R2.GroupAccessor R2 { get { return new General.IOMode.IoTerminal_1in1outQL.ChannelParameter.R2.GroupAccessor(); } }

						public General.IOMode.IoTerminal_1in1outQL.ChannelParameter.R3.GroupAccessor R3 { get { return new General.IOMode.IoTerminal_1in1outQL.ChannelParameter.R3.GroupAccessor(); } }

						public General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P1.GroupAccessor P1 { get { return new General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P1.GroupAccessor(); } }

						public General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P2.GroupAccessor P2 { get { return new General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P2.GroupAccessor(); } }

						public General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P3.GroupAccessor P3 { get { return new General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P3.GroupAccessor(); } }

					}

					/// <summary>
					/// Group with no leaf settings in this code; its key still resolves a Group,
					/// and its accessor has no members.
					/// </summary>
					public class R1 {
						public static String Key = "General/IOMode/IoTerminal_1in1outQL/ChannelParameter/R1";

						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						/// <summary>
						/// Empty accessor: it only carries the group type into the base
						/// GroupAccessor.
						/// </summary>
						public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter.R1> {
						}

					}

					public class R2 {
						public static String Key = "General/IOMode/IoTerminal_1in1outQL/ChannelParameter/R2";

						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter.R2> {
						}

					}

					public class R3 {
						public static String Key = "General/IOMode/IoTerminal_1in1outQL/ChannelParameter/R3";

						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter.R3> {
						}

					}

					/// <summary>
					/// The only channel group here with a leaf, DisplayMode.
					/// </summary>
					public class P1 {
						public static String Key = "General/IOMode/IoTerminal_1in1outQL/ChannelParameter/P1";

						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						/// <summary>
						/// Exposes DisplayMode typed with OutputDisplayMode, so reads through it
						/// can use the enum rather than the stored label.
						/// </summary>
						public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P1> {
							public Accessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode>(); } }

						}

						/// <summary>
						/// Enumerated setting whose stored strings are full labels rather than
						/// member names.
						/// </summary>
						public class DisplayMode {
							public static String Key = "General/IOMode/IoTerminal_1in1outQL/ChannelParameter/P1/DisplayMode";

							public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

							public static int SettingLevel = 100;

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

							/// <summary>
							/// Stored text must match a label exactly: "PVW: Next preview" maps to
							/// Preview, while "Preview" or "PVW" do not match.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, String> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };

							public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

							/// <summary>
							/// On any unmatched string, including one differing only in spacing or
							/// case, this returns false and leaves key as Program.
							/// </summary>
							public static bool TryParse(String value, out OutputDisplayMode key) {
								key = OutputDisplayMode.Program;
								if (!_table.ContainsValue(value)) {
									return false;
								}

								// Reached only after ContainsValue succeeded, so the matching
								// label is known to exist.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Throws InvalidOperationException when the stored label is not one of
							/// the two table strings.
							/// </summary>
							public static OutputDisplayMode TypeValue { get { OutputDisplayMode result; if (!TryParse(Value, out result)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } else { return result; } } }

							/// <summary>
							/// Writes through ToAlias rather than _table, so round-tripping needs
							/// ToAlias to yield the same labels the table holds.
							/// </summary>
							public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }

							/// <summary>
							/// Writes any label unchecked; a value outside the table is stored but
							/// makes TypeValue throw later.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }
							public static Accessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P1.DisplayMode, OutputDisplayMode>(); }
						}

					}

					/// <summary>
					/// Empty group like R1; only the key and Group lookup are defined.
					/// </summary>
					public class P2 {
						public static String Key = "General/IOMode/IoTerminal_1in1outQL/ChannelParameter/P2";

						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P2> {
						}

					}

					/// <summary>
					/// Empty group like R1; its accessor adds nothing to the base class.
					/// </summary>
					public class P3 {
						public static String Key = "General/IOMode/IoTerminal_1in1outQL/ChannelParameter/P3";

						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_1in1outQL.ChannelParameter.P3> {
						}

					}

				}

			}

			public partial class IoTerminal_2in0outQL {
				/// <summary>
				/// Root path for the second terminal mode; every key below starts with this prefix.
				/// </summary>
				public static String Key = "General/IOMode/IoTerminal_2in0outQL";

				public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

				/// <summary>
				/// Entry point for navigating this mode's tree; each property creates a fresh child
				/// accessor.
				/// </summary>
				public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_2in0outQL> {
					public General.IOMode.IoTerminal_2in0outQL.OsdParameter.GroupAccessor OsdParameter { get { return new General.IOMode.IoTerminal_2in0outQL.OsdParameter.GroupAccessor(); } }

					public General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.GroupAccessor MonitorOutputParameter { get { return new General.IOMode.IoTerminal_2in0outQL.MonitorOutputParameter.GroupAccessor(); } }

					public General.IOMode.IoTerminal_2in0outQL.Ip.GroupAccessor Ip { get { return new General.IOMode.IoTerminal_2in0outQL.Ip.GroupAccessor(); } }

					public General.IOMode.IoTerminal_2in0outQL.ChannelParameter.GroupAccessor ChannelParameter { get { return new General.IOMode.IoTerminal_2in0outQL.ChannelParameter.GroupAccessor(); } }

				}

				public partial class OsdParameter {
					/// <summary>
					/// Group whose children R1 and R2 are reached through its accessor.
					/// </summary>
					public static String Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter";

					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					/// <summary>
					/// Each property returns the child group's own accessor type.
					/// </summary>
					public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_2in0outQL.OsdParameter> {
						public General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1.GroupAccessor R1 { get { return new General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1.GroupAccessor(); } }

						public General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.GroupAccessor R2 { get { return new General.IOMode.IoTerminal_2in0outQL.OsdParameter.R2.GroupAccessor(); } }

					}

					public partial class R1 {
						/// <summary>
						/// Group under OsdParameter combining a child group, Content, with three
						/// enum-typed leaves.
						/// </summary>
						public static String Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1";

						public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
						public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

						/// <summary>
						/// Mixes a nested GroupAccessor for Content with leaf accessors bound to
						/// types in Third.Config.
						/// </summary>
						public class GroupAccessor :GroupAccessor<General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1> {
							public General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1.Content.GroupAccessor Content { get { return new General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1.Content.GroupAccessor(); } }

							/// <summary>
							/// The leaf class and the enum share the name OsdPosition, so the enum
							/// is written with its namespace to keep the two apart.
							/// </summary>
							public Accessor<General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition>(); } }

							public Accessor<General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget>(); } }

							public Accessor<General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1.OsdSize, Third.Config.OsdSize> OsdSize { get { return new Accessor<General.IOMode.IoTerminal_2in0outQL.OsdParameter.R1.OsdSize, Third.Config.OsdSize>(); } }

						}

						public partial class Content {
							/// <summary>
							/// Group node one level below R1; its path adds the Content segment.
							/// </summary>
							public static String Key = "General/IOMode/IoTerminal_2in0outQL/OsdParameter/R1/Content";

							public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
							/// <summary>
							/// Like the other group nodes, returns a new, stateless GroupAccessor
							/// on every call.
							/// </summary>
							public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
						}

					}

				}

			}

		}

	}

}

/*
 * Binds a tree of nested static classes to slash-separated configuration paths, one Key string per
 * group or setting, and reads and writes those settings through Cytaria.Config.Config.Util. Leaf
 * setting classes fetch their value or Item from the store on every access, so nothing is cached
 * here and a changed Key redirects every later call. DisplayMode settings also translate between
 * stored text and OutputDisplayMode through a private two-entry table. GroupAccessor classes build
 * new Accessor objects for child groups and settings, which lets callers walk the tree with
 * instances instead of static paths.
 */
using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class General
	{


		public partial class IOMode {


			public partial class IoTerminal_0in2outQL_Alpha {


				public partial class OsdParameter {


					public partial class P2 {


						public partial class OsdSize {


							/// <summary>
							/// Path built from the nesting names, so the class position and the
							/// stored key stay in step; Key is a plain static field, and
							/// reassigning it changes where every member of this class reads.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/OsdSize";


							/// <summary>
							/// Public and writable; nothing in this class reads it.
							/// </summary>
							public static int SettingLevel = 100;

							/// <summary>
							/// Pairs each of the three OsdSize members with its text form;
							/// dictionary keys are the enum members, so each member can appear at
							/// most once.
							/// </summary>
							private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>() {{ Third.Config.OsdSize.Large, "Large" }, { Third.Config.OsdSize.Medium, "Medium" }, { Third.Config.OsdSize.Small, "Small" }};
						}
					}
				}
				public partial class MonitorOutputParameter {
					/// <summary>
					/// Group path that prefixes every M-number key below, e.g. this value plus
					/// "/M1" gives M1.Key.
					/// </summary>
					public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter";

					/// <summary>
					/// Exposes the output groups M1 to M8 as properties; each getter builds a new
					/// accessor on every read, so two reads of the same property never return the
					/// same object.
					/// </summary>
					public class GroupAccessor : GroupAccessor<MonitorOutputParameter> {

						/// <summary>
						/// New M1 group accessor per call; holding on to it and reading it again
						/// gives the same result, since the object carries no state of its own
						/// here.
						/// </summary>
						public General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M1.GroupAccessor M1
						{
						    get
						    {
						        return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M1.GroupAccessor();
						    }
						}
						public General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M2.GroupAccessor M2
						{
						    get
						    {
						        return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M2.GroupAccessor();
						    }
						}
						public General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M3.GroupAccessor M3
						{
						    get
						    {
						        return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M3.GroupAccessor();
						    }
						}
						public General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M4.GroupAccessor M4
						{
						    get
						    {
						        return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M4.GroupAccessor();
						    }
						}
						public General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M5.GroupAccessor M5
						{
						    get
						    {
						        return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M5.GroupAccessor();
						    }
						}
						public General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M6.GroupAccessor M6
						{
						    get
						    {
						        return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M6.GroupAccessor();
						    }
						}
						public General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M7.GroupAccessor M7
						{
						    get
						    {
						        return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M7.GroupAccessor();
						    }
						}
						/// <summary>
						/// Last of the eight group properties; the pattern is identical for M2
						/// through M8, so adding an output group means adding one such property
						/// here.
						/// </summary>
						public General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M8.GroupAccessor M8
						{
						    get
						    {
						        return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M8.GroupAccessor();
						    }
						}
					}

					/// <summary>
					/// Looked up by Key each time it is read, so the result reflects the store at
					/// call time rather than when the class was first loaded.
					/// </summary>
					public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }


					/// <summary>
					/// Static entry point that gives the same object type as the nested
					/// GroupAccessor constructor, for callers that prefer a method call.
					/// </summary>
					public static General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.GroupAccessor GetAccessor()
					{
						return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.GroupAccessor();
					}
					/// <summary>
					/// First output group, holding three settings: Channel and Source are plain
					/// text, while DisplayMode also has a typed OutputDisplayMode form.
					/// </summary>
					public class M1 {
						/// <summary>
						/// Child keys append "/Channel", "/Source" and "/DisplayMode" to this path.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M1";

						/// <summary>
						/// Uses the one-argument Accessor for the text settings and the
						/// two-argument form, carrying OutputDisplayMode, for the typed one.
						/// </summary>
						public class GroupAccessor : GroupAccessor<MonitorOutputParameter.M1> {
							public Accessor<MonitorOutputParameter.M1.Channel> Channel
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M1.Channel>();
							    }
							}
							public Accessor<MonitorOutputParameter.M1.Source> Source
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M1.Source>();
							    }
							}
							/// <summary>
							/// The second type argument names the enum that DisplayMode.TypeValue
							/// and TryParse convert to.
							/// </summary>
							public Accessor<MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> DisplayMode
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>();
							    }
							}
						}

						/// <summary>
						/// Resolved through the store on each read, like the parent Group property.
						/// </summary>
						public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }


						public static General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M1.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M1.GroupAccessor();
						}
						/// <summary>
						/// Text-only setting: it has no parser or table, so any string, or null,
						/// can be stored.
						/// </summary>
						public class Channel {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M1/Channel";


							/// <summary>
							/// Public and writable; no member of this class reads it.
							/// </summary>
							public static int SettingLevel = 100;

							/// <summary>
							/// Each read calls GetValue with the current Key; two reads can differ
							/// if the store changes in between.
							/// </summary>
							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							/// <summary>
							/// The attribute hides this property from debugger variable windows, so
							/// expanding the class while debugging does not trigger a GetItem
							/// lookup.
							/// </summary>
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }



							/// <summary>
							/// A null argument is stored as null; a non-null string is stored
							/// unchanged, because string.ToString returns the same string.
							/// </summary>
							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}



							/// <summary>
							/// Returns a fresh accessor bound to this setting type; it holds no key
							/// of its own, so the type argument alone picks the setting.
							/// </summary>
							public static Accessor<MonitorOutputParameter.M1.Channel> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M1.Channel>();
							}
						}
						/// <summary>
						/// Same shape as Channel, under its own key; writes are not checked against
						/// any list.
						/// </summary>
						public class Source {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M1/Source";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }



							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}



							public static Accessor<MonitorOutputParameter.M1.Source> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M1.Source>();
							}
						}
						/// <summary>
						/// Typed setting: stored text is mapped to OutputDisplayMode through
						/// _table, and an unmapped stored value makes TypeValue throw.
						/// </summary>
						public class DisplayMode {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M1/DisplayMode";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


							/// <summary>
							/// Forwards whatever the store's Item reports; the list is not compared
							/// with _table here, so a candidate may still fail TryParse.
							/// </summary>
							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }


							/// <summary>
							/// Returns true and the matching member only when value equals one of
							/// the table strings exactly, by ordinal comparison with case and
							/// spacing significant; e.g. "PVW: Next preview" gives Preview and
							/// true, while "pvw: next preview" or null gives Program and false.
							/// </summary>
							public static bool TryParse(string value, out OutputDisplayMode key)
							{
							    // The out value must be assigned on every path, so callers see
							    // Program whenever the method returns false.
							    key = OutputDisplayMode.Program;
							    // A scan over the two values; null never matches because the table
							    // holds no null strings.
							    if (!_table.ContainsValue(value))
							    {
							        return false;
							    }

							    // The check above guarantees a match, so FirstOrDefault never
							    // falls back to the default pair here.
							    key = _table.FirstOrDefault(s => s.Value == value).Key;
							    return true;
							}

							/// <summary>
							/// Throwing counterpart of TryParse for callers that expect the stored
							/// text to be valid.
							/// </summary>
							public static OutputDisplayMode TypeValue
							{
							    get
							    {
							        OutputDisplayMode key;
							        if (!TryParse(Value, out key))
							        {
							            // Reached when the stored text is null, empty or any
							            // string outside _table; the message repeats the stored
							            // text.
							            throw new InvalidOperationException("No typed value for " + Value);
							        }

							        return key;
							    }
							}

							/// <summary>
							/// Stores the result of ToAlias; TypeValue only reads the member back
							/// if that result equals the matching table string.
							/// </summary>
							public static void SetValue(OutputDisplayMode value)
							{
							    Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Unlike the enum overload, any text is accepted here, so a value
							/// outside _table can be stored and will later make TypeValue throw.
							/// </summary>
							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}


							/// <summary>
							/// Two entries: Program pairs with "PGM: Current video" and Preview
							/// with "PVW: Next preview". Each output group keeps its own copy, so a
							/// new mode must be added to every copy. Static field initializers run
							/// before any static member is used, so TryParse never sees this table
							/// unset.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() {{ OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }};

							/// <summary>
							/// Returns an accessor typed with both this setting class and
							/// OutputDisplayMode.
							/// </summary>
							public static Accessor<MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M1.DisplayMode, OutputDisplayMode>();
							}
						}
					}
					/// <summary>
					/// Second output group, with the same three settings and conversion rules as M1
					/// under the "/M2" path.
					/// </summary>
					public class M2 {
						public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M2";

						/// <summary>
						/// Same three properties as M1's accessor, bound to M2's setting types.
						/// </summary>
						public class GroupAccessor : GroupAccessor<MonitorOutputParameter.M2> {
							public Accessor<MonitorOutputParameter.M2.Channel> Channel
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M2.Channel>();
							    }
							}
							public Accessor<MonitorOutputParameter.M2.Source> Source
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M2.Source>();
							    }
							}
							public Accessor<MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> DisplayMode
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>();
							    }
							}
						}

						/// <summary>
						/// Looked up from the store on every read.
						/// </summary>
						public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }


						public static General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M2.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M2.GroupAccessor();
						}
						/// <summary>
						/// Plain text setting of the second group.
						/// </summary>
						public class Channel {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M2/Channel";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }



							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}



							public static Accessor<MonitorOutputParameter.M2.Channel> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M2.Channel>();
							}
						}
						/// <summary>
						/// Plain text setting of the second group; stored without any check.
						/// </summary>
						public class Source {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M2/Source";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }



							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}



							public static Accessor<MonitorOutputParameter.M2.Source> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M2.Source>();
							}
						}
						/// <summary>
						/// Typed display mode of the second group, with its own copy of the table.
						/// </summary>
						public class DisplayMode {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M2/DisplayMode";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }


							/// <summary>
							/// Same exact, case-sensitive matching as in M1; an unmatched string
							/// yields false with Program in the out value.
							/// </summary>
							public static bool TryParse(string value, out OutputDisplayMode key)
							{
							    key = OutputDisplayMode.Program;
							    if (!_table.ContainsValue(value))
							    {
							        return false;
							    }

							    key = _table.FirstOrDefault(s => s.Value == value).Key;
							    return true;
							}

							/// <summary>
							/// Throws InvalidOperationException when the stored text is missing
							/// from this group's table.
							/// </summary>
							public static OutputDisplayMode TypeValue
							{
							    get
							    {
							        OutputDisplayMode key;
							        if (!TryParse(Value, out key))
							        {
							            throw new InvalidOperationException("No typed value for " + Value);
							        }

							        return key;
							    }
							}

							public static void SetValue(OutputDisplayMode value)
							{
							    Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Accepts any text, including strings TypeValue will later reject.
							/// </summary>
							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}


							/// <summary>
							/// Must be kept equal to the tables in the other groups for the groups
							/// to parse the same strings.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() {{ OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }};

							public static Accessor<MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M2.DisplayMode, OutputDisplayMode>();
							}
						}
					}
					/// <summary>
					/// Third output group, identical in shape to M1 and M2 under "/M3".
					/// </summary>
					public class M3 {
						public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M3";

						public class GroupAccessor : GroupAccessor<MonitorOutputParameter.M3> {
							public Accessor<MonitorOutputParameter.M3.Channel> Channel
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M3.Channel>();
							    }
							}
							public Accessor<MonitorOutputParameter.M3.Source> Source
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M3.Source>();
							    }
							}
							public Accessor<MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> DisplayMode
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>();
							    }
							}
						}

						public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }


						public static General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M3.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M3.GroupAccessor();
						}
						/// <summary>
						/// Text setting; its value is fetched from the store on each read.
						/// </summary>
						public class Channel {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M3/Channel";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }



							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}



							public static Accessor<MonitorOutputParameter.M3.Channel> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M3.Channel>();
							}
						}
						/// <summary>
						/// Text setting; null writes are stored as null.
						/// </summary>
						public class Source {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M3/Source";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }



							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}



							public static Accessor<MonitorOutputParameter.M3.Source> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M3.Source>();
							}
						}
						/// <summary>
						/// Typed display mode of the third group.
						/// </summary>
						public class DisplayMode {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M3/DisplayMode";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }


							/// <summary>
							/// Traced: "PGM: Current video" gives Program and true, "Program" gives
							/// false because only the display strings are matched, not the enum
							/// names.
							/// </summary>
							public static bool TryParse(string value, out OutputDisplayMode key)
							{
							    key = OutputDisplayMode.Program;
							    if (!_table.ContainsValue(value))
							    {
							        return false;
							    }

							    key = _table.FirstOrDefault(s => s.Value == value).Key;
							    return true;
							}

							/// <summary>
							/// Re-reads Value through TryParse on each access; nothing is cached
							/// between reads.
							/// </summary>
							public static OutputDisplayMode TypeValue
							{
							    get
							    {
							        OutputDisplayMode key;
							        if (!TryParse(Value, out key))
							        {
							            throw new InvalidOperationException("No typed value for " + Value);
							        }

							        return key;
							    }
							}

							public static void SetValue(OutputDisplayMode value)
							{
							    Item.Value = value.ToAlias();
							}

							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}


							/// <summary>
							/// Separate copy of the two-entry mapping for this group.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() {{ OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }};

							public static Accessor<MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>();
							}
						}
					}
					/// <summary>
					/// Fourth output group, same three settings under "/M4".
					/// </summary>
					public class M4 {
						public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M4";

						public class GroupAccessor : GroupAccessor<MonitorOutputParameter.M4> {
							public Accessor<MonitorOutputParameter.M4.Channel> Channel
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M4.Channel>();
							    }
							}
							public Accessor<MonitorOutputParameter.M4.Source> Source
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M4.Source>();
							    }
							}
							public Accessor<MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> DisplayMode
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>();
							    }
							}
						}

						public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }


						public static General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M4.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M4.GroupAccessor();
						}
						/// <summary>
						/// Text setting of the fourth group.
						/// </summary>
						public class Channel {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M4/Channel";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }



							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}



							public static Accessor<MonitorOutputParameter.M4.Channel> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M4.Channel>();
							}
						}
						/// <summary>
						/// Text setting of the fourth group.
						/// </summary>
						public class Source {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M4/Source";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }



							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}



							public static Accessor<MonitorOutputParameter.M4.Source> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M4.Source>();
							}
						}
						/// <summary>
						/// Typed display mode of the fourth group.
						/// </summary>
						public class DisplayMode {
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M4/DisplayMode";


							public static int SettingLevel = 100;

							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}

							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }


							public static IEnumerable<string> Candidates { get { return Item.Candidates; } }


							/// <summary>
							/// Returns false with Program for any text not found in this group's
							/// table.
							/// </summary>
							public static bool TryParse(string value, out OutputDisplayMode key)
							{
							    key = OutputDisplayMode.Program;
							    if (!_table.ContainsValue(value))
							    {
							        return false;
							    }

							    key = _table.FirstOrDefault(s => s.Value == value).Key;
							    return true;
							}

							public static OutputDisplayMode TypeValue
							{
							    get
							    {
							        OutputDisplayMode key;
							        if (!TryParse(Value, out key))
							        {
							            throw new InvalidOperationException("No typed value for " + Value);
							        }

							        return key;
							    }
							}

							/// <summary>
							/// The stored text is whatever ToAlias returns; round-tripping depends
							/// on it matching this table.
							/// </summary>
							public static void SetValue(OutputDisplayMode value)
							{
							    Item.Value = value.ToAlias();
							}

							public static void SetValue(string value)
							{
							    Item.Value = value != null ? value.ToString() : null;
							}


							/// <summary>
							/// Same two entries as the other groups.
							/// </summary>
							private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() {{ OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" }};

							public static Accessor<MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> GetAccessor()
							{
								return new Accessor<MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>();
							}
						}
					}
					public partial class M5 {
						/// <summary>
						/// Fifth group path; its Channel member below reads this group's child
						/// setting.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M5";

						/// <summary>
						/// Same three properties as the other group accessors, typed on M5's
						/// setting classes.
						/// </summary>
						public class GroupAccessor : GroupAccessor<MonitorOutputParameter.M5> {
							public Accessor<MonitorOutputParameter.M5.Channel> Channel
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M5.Channel>();
							    }
							}
							public Accessor<MonitorOutputParameter.M5.Source> Source
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M5.Source>();
							    }
							}
							public Accessor<MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> DisplayMode
							{
							    get
							    {
							        return new Accessor<MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>();
							    }
							}
						}

						/// <summary>
						/// Looked up by Key on every read.
						/// </summary>
						public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }


						/// <summary>
						/// Returns a new fifth-group accessor on each call.
						/// </summary>
						public static General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M5.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_0in2outQL_Alpha.MonitorOutputParameter.M5.GroupAccessor();
						}
						public partial class Channel {
							/// <summary>
							/// Uses the Key of M5.Channel, so every read goes to the fifth group's
							/// Channel path in the store.
							/// </summary>
							public static string Value
							{
							    get
							    {
							        return Cytaria.Config.Config.Util.GetValue(Key);
							    }
							}
						}
					}
				}
			}
		}
	}
}

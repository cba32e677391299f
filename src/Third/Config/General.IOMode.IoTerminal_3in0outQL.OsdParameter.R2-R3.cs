/*
 * Typed static accessors for OSD settings stored under the R2 and R3 groups of the config tree.
 * Each leaf class keeps a slash path in Key and reads its raw string through
 * Cytaria.Config.Config.Util.GetValue and its Item through GetItem. TryParse turns the string into
 * an enum by searching a private name table, and TypeValue throws when that fails. SetValue writes
 * back through Item.Value. R3 and R3.Content expose their Group and a GroupAccessor whose
 * properties build a new Accessor for each setting on every get, so these classes hold no state of
 * their own beyond static fields.
 */
using System.Linq;

namespace Third.Config {

					public partial class General
					{
						public partial class IOMode
						{
							public partial class IoTerminal_3in0outQL
							{
								public partial class OsdParameter
								{
									public partial class R2
									{
										public partial class Content
										{
											/// <summary>
											/// Binds one on/off setting at its Key to the Bool
											/// enum; every member is static, and all reads and
											/// writes go through the shared config store.
											/// </summary>
											public class UnderScan
											{		
												/// <summary>
												/// Queries the store on every get with nothing
												/// cached, so a write made through Item or SetValue
												/// shows up at the next read.
												/// </summary>
												public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
												/// <summary>
												/// Keeps debugger variable windows from listing, and
												/// so from evaluating, this property, which would
												/// otherwise run a store lookup each time the class
												/// is inspected.
												/// </summary>
												[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
												public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
												
												/// <summary>
												/// The path segments follow the nesting of the
												/// enclosing classes; Value, Item and Candidates read
												/// this field on each access.
												/// </summary>
												public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/Content/UnderScan";
												public static int SettingLevel = 100;
												/// <summary>
												/// Maps each enum member to the exact string kept in
												/// the store. TryParse searches it by value, so each
												/// string must appear once; a duplicate would make
												/// FirstOrDefault return whichever pair comes first.
												/// </summary>
												private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } ,  };
	
												/// <summary>
												/// Taken from the store item, not from _table.
												/// </summary>
												public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

												/// <summary>
												/// Example: "False" sets key to Bool.False and
												/// returns true; "false" or "yes" returns false and
												/// leaves key at Bool.True.
												/// </summary>
												public static bool TryParse(string value,out Bool key)
												{
													// The out parameter must be assigned on every path,
													// so it gets a preset here; on failure it holds this
													// value, and callers have to check the return
													// instead of the key.
													key = Bool.True;
													// Uses default string equality, which is
													// case-sensitive and ordinal; a null value finds no
													// match in this table and returns false.
													if(!_table.ContainsValue(value))
													{
														return false;
													}
													// Linear scan of the pairs; the ContainsValue check
													// above guarantees a match, so FirstOrDefault's
													// default pair is never reached here.
													key = _table.FirstOrDefault(s => s.Value == value).Key;
													return true;
												}

												/// <summary>
												/// Converts the stored string or throws
												/// InvalidOperationException. The message reads Value
												/// again, so it shows whatever the store holds at
												/// that moment.
												/// </summary>
												public static Bool TypeValue { get { Bool value; if (!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; }}
												/// <summary>
												/// Converts the enum to its stored spelling through
												/// EnumExtensions.ToAlias before assigning it.
												/// </summary>
												public static void SetValue(Bool value) {Item.Value = global::Third.Common.EnumExtensions.ToAlias(value);}
												/// <summary>
												/// Writes the string as given without checking it
												/// against _table; a string outside the table makes
												/// TypeValue throw until a listed one is written.
												/// </summary>
												public static void SetValue(string value) {Item.Value = value;}

												/// <summary>
												/// Returns a fresh accessor on each call; the type
												/// arguments tie it to this class and to Bool.
												/// </summary>
												public static Accessor<UnderScan,Bool> GetAccessor() {return new Accessor<UnderScan,Bool>();}
											}
											/// <summary>
											/// Same shape as UnderScan, bound to the Background
											/// path.
											/// </summary>
											public class Background
											{		
												public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
												[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
												public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
												
												public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/Content/Background";
												public static int SettingLevel = 100;
												/// <summary>
												/// The table has the same two entries as the one in
												/// UnderScan; each class keeps its own copy.
												/// </summary>
												private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } ,  };
	
												public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

												/// <summary>
												/// Example: "True" gives Bool.True and true; an empty
												/// string gives false with key left at Bool.True.
												/// </summary>
												public static bool TryParse(string value,out Bool key)
												{
													key = Bool.True;
													if(!_table.ContainsValue(value))
													{
														return false;
													}
													key = _table.FirstOrDefault(s => s.Value == value).Key;
													return true;
												}

												/// <summary>
												/// Throws when the store holds something other than
												/// "True" or "False", for example after
												/// SetValue(string) wrote an unlisted string.
												/// </summary>
												public static Bool TypeValue { get { Bool value; if (!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; }}
												public static void SetValue(Bool value) {Item.Value = global::Third.Common.EnumExtensions.ToAlias(value);}
												public static void SetValue(string value) {Item.Value = value;}

												public static Accessor<Background,Bool> GetAccessor() {return new Accessor<Background,Bool>();}
											}
											/// <summary>
											/// Boolean setting at the ContentName path; despite the
											/// name, it parses only "True" and "False".
											/// </summary>
											public class ContentName
											{		
												public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
												[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
												public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
												
												public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/Content/ContentName";
												public static int SettingLevel = 100;
												private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } ,  };
	
												public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

												public static bool TryParse(string value,out Bool key)
												{
													key = Bool.True;
													if(!_table.ContainsValue(value))
													{
														return false;
													}
													key = _table.FirstOrDefault(s => s.Value == value).Key;
													return true;
												}

												/// <summary>
												/// Each get runs a full lookup and table scan.
												/// </summary>
												public static Bool TypeValue { get { Bool value; if (!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; }}
												public static void SetValue(Bool value) {Item.Value = global::Third.Common.EnumExtensions.ToAlias(value);}
												public static void SetValue(string value) {Item.Value = value;}

												public static Accessor<ContentName,Bool> GetAccessor() {return new Accessor<ContentName,Bool>();}
											}
											/// <summary>
											/// Boolean setting at the ChannelIndicator path, with
											/// the same parse and write rules as UnderScan.
											/// </summary>
											public class ChannelIndicator
											{		
												public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
												[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
												public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
												
												public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/Content/ChannelIndicator";
												public static int SettingLevel = 100;
												private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } ,  };
	
												public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

												public static bool TryParse(string value,out Bool key)
												{
													key = Bool.True;
													if(!_table.ContainsValue(value))
													{
														return false;
													}
													key = _table.FirstOrDefault(s => s.Value == value).Key;
													return true;
												}

												public static Bool TypeValue { get { Bool value; if (!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; }}
												public static void SetValue(Bool value) {Item.Value = global::Third.Common.EnumExtensions.ToAlias(value);}
												public static void SetValue(string value) {Item.Value = value;}

												public static Accessor<ChannelIndicator,Bool> GetAccessor() {return new Accessor<ChannelIndicator,Bool>();}
											}
											/// <summary>
											/// Boolean setting at the Preview path inside
											/// R2.Content.
											/// </summary>
											public class Preview
											{		
												public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
												[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
												public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
												
												public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/Content/Preview";
												public static int SettingLevel = 100;
												private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } ,  };
	
												public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

												public static bool TryParse(string value,out Bool key)
												{
													key = Bool.True;
													if(!_table.ContainsValue(value))
													{
														return false;
													}
													key = _table.FirstOrDefault(s => s.Value == value).Key;
													return true;
												}

												public static Bool TypeValue { get { Bool value; if (!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; }}
												public static void SetValue(Bool value) {Item.Value = global::Third.Common.EnumExtensions.ToAlias(value);}
												public static void SetValue(string value) {Item.Value = value;}

												/// <summary>
												/// Like the other GetAccessor methods, it allocates a
												/// new accessor on each call.
												/// </summary>
												public static Accessor<Preview,Bool> GetAccessor() {return new Accessor<Preview,Bool>();}
											}
										}
										/// <summary>
										/// Setting that picks one of nine screen positions, parsed
										/// against the OsdPosition enum. The outer enum has the
										/// same simple name as this class, so the fully qualified
										/// name is needed to refer to it.
										/// </summary>
										public class OsdPosition
										{		
											public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
											[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
											public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
											
											public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/OsdPosition";
											public static int SettingLevel = 100;
											/// <summary>
											/// Nine entries, one per enum member; a string stored
											/// in any other spelling fails to parse.
											/// </summary>
											private static global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string>() { { Third.Config.OsdPosition.UpperLeft, "UpperLeft" }, { Third.Config.OsdPosition.UpperCenter, "UpperCenter" }, { Third.Config.OsdPosition.UpperRight, "UpperRight" }, { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" }, { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" }, { Third.Config.OsdPosition.MiddleRight, "MiddleRight" }, { Third.Config.OsdPosition.LowerLeft, "LowerLeft" }, { Third.Config.OsdPosition.LowerCenter, "LowerCenter" }, { Third.Config.OsdPosition.LowerRight, "LowerRight" } ,  };
	
											public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

											/// <summary>
											/// Example: "MiddleCenter" gives
											/// OsdPosition.MiddleCenter and true; "Center" gives
											/// false.
											/// </summary>
											public static bool TryParse(string value,out Third.Config.OsdPosition key)
											{
												// The failure preset is UpperLeft, the first table
												// entry.
												key = Third.Config.OsdPosition.UpperLeft;
												if(!_table.ContainsValue(value))
												{
													return false;
												}
												key = _table.FirstOrDefault(s => s.Value == value).Key;
												return true;
											}

											/// <summary>
											/// Throws unless the stored string is one of the nine
											/// names in _table.
											/// </summary>
											public static Third.Config.OsdPosition TypeValue { get { Third.Config.OsdPosition value; if (!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; }}
											public static void SetValue(Third.Config.OsdPosition value) {Item.Value = global::Third.Common.EnumExtensions.ToAlias(value);}
											public static void SetValue(string value) {Item.Value = value;}

											public static Accessor<OsdPosition,Third.Config.OsdPosition> GetAccessor() {return new Accessor<OsdPosition,Third.Config.OsdPosition>();}
										}
										/// <summary>
										/// Setting that chooses which outputs show the OSD, parsed
										/// against the six OsdTarget members.
										/// </summary>
										public class OsdTarget
										{		
											public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
											[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
											public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
											
											public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/OsdTarget";
											public static int SettingLevel = 100;
											private static global::System.Collections.Generic.Dictionary<Third.Config.OsdTarget, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdTarget, string>() { { Third.Config.OsdTarget.None, "None" }, { Third.Config.OsdTarget.Preview, "Preview" }, { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" }, { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" }, { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" }, { Third.Config.OsdTarget.All, "All" } ,  };
	
											public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

											public static bool TryParse(string value,out Third.Config.OsdTarget key)
											{
												// The failure preset is None, so a caller that
												// ignores the return value treats an unparsable
												// string as None.
												key = Third.Config.OsdTarget.None;
												if(!_table.ContainsValue(value))
												{
													return false;
												}
												key = _table.FirstOrDefault(s => s.Value == value).Key;
												return true;
											}

											/// <summary>
											/// Example: a stored "All" returns OsdTarget.All;
											/// "Monitor" throws InvalidOperationException.
											/// </summary>
											public static Third.Config.OsdTarget TypeValue { get { Third.Config.OsdTarget value; if (!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; }}
											public static void SetValue(Third.Config.OsdTarget value) {Item.Value = global::Third.Common.EnumExtensions.ToAlias(value);}
											public static void SetValue(string value) {Item.Value = value;}

											public static Accessor<OsdTarget,Third.Config.OsdTarget> GetAccessor() {return new Accessor<OsdTarget,Third.Config.OsdTarget>();}
										}
										/// <summary>
										/// Three-valued size setting parsed against the OsdSize
										/// enum.
										/// </summary>
										public class OsdSize
										{		
											public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
											[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
											public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
											
											public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R2/OsdSize";
											public static int SettingLevel = 100;
											private static global::System.Collections.Generic.Dictionary<Third.Config.OsdSize, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdSize, string>() { { Third.Config.OsdSize.Large, "Large" }, { Third.Config.OsdSize.Medium, "Medium" }, { Third.Config.OsdSize.Small, "Small" } ,  };
	
											public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

											public static bool TryParse(string value,out Third.Config.OsdSize key)
											{
												// The failure preset is Large, the first table
												// entry.
												key = Third.Config.OsdSize.Large;
												if(!_table.ContainsValue(value))
												{
													return false;
												}
												key = _table.FirstOrDefault(s => s.Value == value).Key;
												return true;
											}

											/// <summary>
											/// A stored "Medium" returns OsdSize.Medium; any other
											/// spelling, such as "medium", throws.
											/// </summary>
											public static Third.Config.OsdSize TypeValue { get { Third.Config.OsdSize value; if (!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; }}
											public static void SetValue(Third.Config.OsdSize value) {Item.Value = global::Third.Common.EnumExtensions.ToAlias(value);}
											public static void SetValue(string value) {Item.Value = value;}

											public static Accessor<OsdSize,Third.Config.OsdSize> GetAccessor() {return new Accessor<OsdSize,Third.Config.OsdSize>();}
										}
									}

									public partial class R3
									{
										/// <summary>
										/// Looks up the group node for this path on every get.
										/// </summary>
										public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

										/// <summary>
										/// Entry point for navigating R3's settings through
										/// accessor objects instead of static members.
										/// </summary>
										public static GroupAccessor GetAccessor()
										{
											return new GroupAccessor();
										}
										
										/// <summary>
										/// Used by Group; child keys extend this path with one more
										/// segment each.
										/// </summary>
										public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3";
										
										
				
										/// <summary>
										/// Every property builds a new accessor on each get, so
										/// holding on to one instance keeps no cached state.
										/// </summary>
										public class GroupAccessor:Third.Config.GroupAccessor<R3>
										{
											/// <summary>
											/// Returns R3.Content's accessor, not R2's.
											/// </summary>
											public Content.GroupAccessor Content {get{return new Content.GroupAccessor();}}
											/// <summary>
											/// Inside R3 these names resolve to R3's own nested
											/// setting classes; the second type argument is the
											/// outer enum.
											/// </summary>
											public Accessor<OsdPosition,Third.Config.OsdPosition> OsdPosition{ get { return new Accessor<OsdPosition,Third.Config.OsdPosition>(); } }
											public Accessor<OsdTarget,Third.Config.OsdTarget> OsdTarget{ get { return new Accessor<OsdTarget,Third.Config.OsdTarget>(); } }
											public Accessor<OsdSize,Third.Config.OsdSize> OsdSize{ get { return new Accessor<OsdSize,Third.Config.OsdSize>(); } }
										}

										public partial class Content
										{
											/// <summary>
											/// Group node for the R3 content flags, fetched on each
											/// get.
											/// </summary>
											public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

											public static GroupAccessor GetAccessor()
											{
												return new GroupAccessor();
											}
											
											/// <summary>
											/// Each flag class below appends its own name to this
											/// path.
											/// </summary>
											public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/Content";
											
											
					
											/// <summary>
											/// Exposes each of the eight content flags as an
											/// accessor typed to Bool.
											/// </summary>
											public class GroupAccessor:Third.Config.GroupAccessor<Content>
											{
												/// <summary>
												/// Type names here resolve to the nested classes of
												/// R3.Content.
												/// </summary>
												public Accessor<CurrentTimeCode,Bool> CurrentTimeCode{ get { return new Accessor<CurrentTimeCode,Bool>(); } }
												public Accessor<RemainTimeCode,Bool> RemainTimeCode{ get { return new Accessor<RemainTimeCode,Bool>(); } }
												public Accessor<AudioLevelMeter,Bool> AudioLevelMeter{ get { return new Accessor<AudioLevelMeter,Bool>(); } }
												public Accessor<UnderScan,Bool> UnderScan{ get { return new Accessor<UnderScan,Bool>(); } }
												public Accessor<Background,Bool> Background{ get { return new Accessor<Background,Bool>(); } }
												public Accessor<ContentName,Bool> ContentName{ get { return new Accessor<ContentName,Bool>(); } }
												public Accessor<ChannelIndicator,Bool> ChannelIndicator{ get { return new Accessor<ChannelIndicator,Bool>(); } }
												public Accessor<Preview,Bool> Preview{ get { return new Accessor<Preview,Bool>(); } }
											}
											/// <summary>
											/// Boolean flag at the R3 CurrentTimeCode path, with
											/// the same parse and write rules as the R2 flags.
											/// </summary>
											public class CurrentTimeCode
											{		
												public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
												[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
												public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
												
												/// <summary>
												/// The only difference from the other Bool classes is
												/// this path.
												/// </summary>
												public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/Content/CurrentTimeCode";
												public static int SettingLevel = 100;
												private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } ,  };
	
												public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

												public static bool TryParse(string value,out Bool key)
												{
													key = Bool.True;
													if(!_table.ContainsValue(value))
													{
														return false;
													}
													// Reached only after ContainsValue has confirmed a
													// match.
													key = _table.FirstOrDefault(s => s.Value == value).Key;
													return true;
												}

												/// <summary>
												/// Throws when the stored string is not "True" or
												/// "False".
												/// </summary>
												public static Bool TypeValue { get { Bool value; if (!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; }}
												public static void SetValue(Bool value) {Item.Value = global::Third.Common.EnumExtensions.ToAlias(value);}
												public static void SetValue(string value) {Item.Value = value;}

												public static Accessor<CurrentTimeCode,Bool> GetAccessor() {return new Accessor<CurrentTimeCode,Bool>();}
											}
											/// <summary>
											/// Boolean flag at the R3 RemainTimeCode path.
											/// </summary>
											public class RemainTimeCode
											{		
												public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
												[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
												public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
												
												public static string Key = "General/IOMode/IoTerminal_3in0outQL/OsdParameter/R3/Content/RemainTimeCode";
												public static int SettingLevel = 100;
												private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } ,  };
	
												public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

												public static bool TryParse(string value,out Bool key)
												{
													key = Bool.True;
													if(!_table.ContainsValue(value))
													{
														return false;
													}
													key = _table.FirstOrDefault(s => s.Value == value).Key;
													return true;
												}

												public static Bool TypeValue { get { Bool value; if (!TryParse(Value, out value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; }}
												public static void SetValue(Bool value) {Item.Value = global::Third.Common.EnumExtensions.ToAlias(value);}
												/// <summary>
												/// This overload skips validation, so a later
												/// TypeValue read can throw.
												/// </summary>
												public static void SetValue(string value) {Item.Value = value;}

												public static Accessor<RemainTimeCode,Bool> GetAccessor() {return new Accessor<RemainTimeCode,Bool>();}
											}
											public partial class AudioLevelMeter
											{		
												/// <summary>
												/// Reads the AudioLevelMeter string from the store on
												/// each get, as the other settings do.
												/// </summary>
												public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
												/// <summary>
												/// Hidden from debugger windows for the same reason
												/// as the other Item properties.
												/// </summary>
												[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
												public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
											}
										}
									}
								}
							}
						}
					}
}

#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_1in2outSDI
			{
				public partial class OsdParameter
				{
					public partial class R1
					{
						public partial class GroupAccessor : Third.Config.GroupAccessor<R1> { public Third.Config.Accessor<R1.OsdSize         ,   Third.Config.OsdSize > OsdSize { get { return new Third.Config.Accessor<R1.OsdSize         ,   Third.Config.OsdSize >();}}}
						public partial class Content { public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key);} }
							/// <summary>
							/// Inside Content, the simple name GroupAccessor binds to the nested
							/// Content.GroupAccessor declared below, not to R1.GroupAccessor. So
							/// this returns accessors for the eight Bool settings, with a new
							/// instance on each call.
							/// </summary>
							public static GroupAccessor GetAccessor() { return  new GroupAccessor(); }

							/// <summary>
							/// Group passes this path to GetGroup on every read. Each child
							/// setting's Key is this path plus "/" and the setting name. The field
							/// is static and not readonly, so assigning it changes which group
							/// Group returns.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/Content";
							/// <summary>
							/// Each property getter builds a fresh Accessor pairing one setting
							/// class with Bool. Repeated reads therefore give distinct instances
							/// rather than one cached accessor.
							/// </summary>
							public class GroupAccessor : Third.Config.GroupAccessor<Content> { public Third.Config.Accessor<Content.CurrentTimeCode  ,   Bool > CurrentTimeCode { get { return new Third.Config.Accessor<Content.CurrentTimeCode  ,   Bool >();}}public Third.Config.Accessor<Content.RemainTimeCode  ,   Bool > RemainTimeCode { get { return new Third.Config.Accessor<Content.RemainTimeCode  ,   Bool >();}}public Third.Config.Accessor<Content.AudioLevelMeter  ,   Bool > AudioLevelMeter { get { return new Third.Config.Accessor<Content.AudioLevelMeter  ,   Bool >();}}public Third.Config.Accessor<Content.UnderScan       ,   Bool > UnderScan { get { return new Third.Config.Accessor<Content.UnderScan       ,   Bool >();}}public Third.Config.Accessor<Content.Background       ,   Bool > Background { get { return new Third.Config.Accessor<Content.Background       ,   Bool >();}}public Third.Config.Accessor<Content.ContentName      ,   Bool > ContentName { get { return new Third.Config.Accessor<Content.ContentName      ,   Bool >();}}public Third.Config.Accessor<Content.ChannelIndicator ,   Bool > ChannelIndicator { get { return new Third.Config.Accessor<Content.ChannelIndicator ,   Bool >();}}public Third.Config.Accessor<Content.Preview        ,   Bool > Preview { get { return new Third.Config.Accessor<Content.Preview        ,   Bool >();}}}

							public partial class CurrentTimeCode
							{
								/// <summary>
								/// Equals Content.Key + "/CurrentTimeCode". Value and Item look up
								/// the store by this exact string on each access, so it must match
								/// the item's path character for character.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/Content/CurrentTimeCode";
								/// <summary>
								/// Static and mutable; every setting in this file is given the same
								/// level, 100.
								/// </summary>
								public static int SettingLevel = 100;
								/// <summary>
								/// Read straight from the store each time with no caching, so two
								/// reads can differ if the store changes in between.
								/// </summary>
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																	
								/// <summary>
								/// Hidden from debugger variable windows, so inspecting the class
								/// in a debugger does not trigger a GetItem lookup.
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
								/// <summary>
								/// Forwards to the store item, so Item is fetched afresh on each
								/// read.
								/// </summary>
								public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

								/// <summary>
								/// Reverse lookup from stored string to Bool. Example: "False"
								/// passes ContainsValue, the scan finds the pair {False, "False"},
								/// key becomes Bool.False and true is returned. "false" fails the
								/// case-sensitive default string comparison, so key keeps Bool.True
								/// and false is returned.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									// Preset so the out parameter is assigned on the failure path.
									// Callers must check the return value, because a failed parse
									// leaves the valid-looking Bool.True in key.
									key = Bool.True;
									// A null value is accepted here: no table value is null, so
									// ContainsValue returns false and the method reports failure
									// instead of throwing.
									if (! _table.ContainsValue(value)) { return false; }

									// Linear scan over the pairs. The ContainsValue check above
									// guarantees a match, so FirstOrDefault never falls back to
									// the default pair. The table values must stay distinct, or
									// whichever match comes first in enumeration order wins.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								/// <summary>
								/// Maps each Bool member to the exact string stored in the config
								/// item; TryParse searches it by value, not by key.
								/// </summary>
								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									{ Bool.True, "True" },{ Bool.False, "False" }
								};

								/// <summary>
								/// Typed view of Value. It throws InvalidOperationException when
								/// the stored string is not one of the table's strings, for example
								/// an empty or lower-case value.
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool result;
										// An unrecognised stored string surfaces here as an
										// exception instead of the Bool.True that TryParse leaves
										// in result.
										if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
										return result;
									}
								}

								/// <summary>
								/// Writes the alias string produced by ToAlias into the item. For a
								/// later TypeValue read to return the same member, that string must
								/// equal this member's table entry.
								/// </summary>
								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }	
								/// <summary>
								/// Writes the string as given, with no check against the table or
								/// Candidates. A value TryParse rejects can be stored and will make
								/// TypeValue throw later; null passes through as null.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }	
								/// <summary>
								/// Returns a new accessor typed by this setting class and Bool, the
								/// same kind of object that Content.GroupAccessor.CurrentTimeCode
								/// yields.
								/// </summary>
								public static Accessor<CurrentTimeCode, Bool> GetAccessor() { return new Accessor<CurrentTimeCode, Bool>();}

							}

							public partial class RemainTimeCode
							{
								/// <summary>
								/// Content.Key plus "/RemainTimeCode"; the same read, parse and
								/// write pattern as CurrentTimeCode applies to this path.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/Content/RemainTimeCode";
								public static int SettingLevel = 100;
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																	
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
								public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

								/// <summary>
								/// Same reverse lookup as in CurrentTimeCode, against this class's
								/// own copy of the table; a failed parse leaves key at Bool.True.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;
									if (! _table.ContainsValue(value)) { return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									{ Bool.True, "True" },{ Bool.False, "False" }
								};

								public static Bool TypeValue
								{
									get
									{
										Bool result;
										// Throws when the stored string is neither "True" nor
										// "False" exactly.
										if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
										return result;
									}
								}

								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }	
								/// <summary>
								/// Stores the string unchecked; only a later TypeValue read reveals
								/// a value outside the table.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }	
								public static Accessor<RemainTimeCode, Bool> GetAccessor() { return new Accessor<RemainTimeCode, Bool>();}

							}

							public partial class AudioLevelMeter
							{
								/// <summary>
								/// Content.Key plus "/AudioLevelMeter"; read from the store on each
								/// access like its sibling settings.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/Content/AudioLevelMeter";
								public static int SettingLevel = 100;
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																	
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
								public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;
									// The string comparison is ordinal and case-sensitive, so
									// "TRUE" is rejected here.
									if (! _table.ContainsValue(value)) { return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									{ Bool.True, "True" },{ Bool.False, "False" }
								};

								public static Bool TypeValue
								{
									get
									{
										Bool result;
										// Throws InvalidOperationException for any stored string
										// outside the two table entries.
										if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
										return result;
									}
								}

								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }	
								public static void SetValue(string value) { Item.Value = value?.ToString(); }	
								public static Accessor<AudioLevelMeter, Bool> GetAccessor() { return new Accessor<AudioLevelMeter, Bool>();}

							}

							public partial class UnderScan
							{
								/// <summary>
								/// Content.Key plus "/UnderScan".
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/Content/UnderScan";
								public static int SettingLevel = 100;
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																	
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
								public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;
									// Failure leaves key at Bool.True, so the return value is the
									// only reliable signal.
									if (! _table.ContainsValue(value)) { return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									{ Bool.True, "True" },{ Bool.False, "False" }
								};

								public static Bool TypeValue
								{
									get
									{
										Bool result;
										if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
										return result;
									}
								}

								/// <summary>
								/// Round-trips through TypeValue only when ToAlias yields the table
								/// string for the same member.
								/// </summary>
								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }	
								public static void SetValue(string value) { Item.Value = value?.ToString(); }	
								public static Accessor<UnderScan, Bool> GetAccessor() { return new Accessor<UnderScan, Bool>();}

							}

							public partial class Background
							{
								/// <summary>
								/// Content.Key plus "/Background".
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/Content/Background";
								public static int SettingLevel = 100;
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																	
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
								public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;
									if (! _table.ContainsValue(value)) { return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									{ Bool.True, "True" },{ Bool.False, "False" }
								};

								public static Bool TypeValue
								{
									get
									{
										Bool result;
										// Throws when the stored string does not match either
										// table entry.
										if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
										return result;
									}
								}

								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }	
								public static void SetValue(string value) { Item.Value = value?.ToString(); }	
								public static Accessor<Background, Bool> GetAccessor() { return new Accessor<Background, Bool>();}

							}

							public partial class ContentName
							{
								/// <summary>
								/// Content.Key plus "/ContentName".
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/Content/ContentName";
								public static int SettingLevel = 100;
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																	
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
								public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;
									if (! _table.ContainsValue(value)) { return false; }

									// The ContainsValue check above guarantees this scan finds a
									// pair.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									{ Bool.True, "True" },{ Bool.False, "False" }
								};

								public static Bool TypeValue
								{
									get
									{
										Bool result;
										if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
										return result;
									}
								}

								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }	
								public static void SetValue(string value) { Item.Value = value?.ToString(); }	
								public static Accessor<ContentName, Bool> GetAccessor() { return new Accessor<ContentName, Bool>();}

							}

							public partial class ChannelIndicator
							{
								/// <summary>
								/// Content.Key plus "/ChannelIndicator".
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/Content/ChannelIndicator";
								public static int SettingLevel = 100;
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																	
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
								public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;
									if (! _table.ContainsValue(value)) { return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									{ Bool.True, "True" },{ Bool.False, "False" }
								};

								public static Bool TypeValue
								{
									get
									{
										Bool result;
										// Throws for an unrecognised stored string, including an
										// empty one.
										if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
										return result;
									}
								}

								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }	
								public static void SetValue(string value) { Item.Value = value?.ToString(); }	
								public static Accessor<ChannelIndicator, Bool> GetAccessor() { return new Accessor<ChannelIndicator, Bool>();}

							}

							public partial class Preview
							{
								/// <summary>
								/// Content.Key plus "/Preview", the last of the eight Bool settings
								/// that Content.GroupAccessor exposes.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/Content/Preview";
								public static int SettingLevel = 100;
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																	
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
								public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;
									if (! _table.ContainsValue(value)) { return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
								{
									{ Bool.True, "True" },{ Bool.False, "False" }
								};

								public static Bool TypeValue
								{
									get
									{
										Bool result;
										if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
										return result;
									}
								}

								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }	
								/// <summary>
								/// No validation happens here, so a rejected string is stored as
								/// is.
								/// </summary>
								public static void SetValue(string value) { Item.Value = value?.ToString(); }	
								public static Accessor<Preview, Bool> GetAccessor() { return new Accessor<Preview, Bool>();}

							}
						}

						public partial class OsdPosition
						{
							/// <summary>
							/// A direct child of R1 rather than of Content, so its path ends at
							/// R1/OsdPosition.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/OsdPosition";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
							public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

							/// <summary>
							/// Failure leaves key at UpperLeft, so a false return must be checked
							/// before key is used. Example: "MiddleRight" is found in the table and
							/// yields OsdPosition.MiddleRight; "middleRight" fails the
							/// case-sensitive match.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdPosition key)
							{
								key = Third.Config.OsdPosition.UpperLeft;
								if (! _table.ContainsValue(value)) { return false; }

								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Nine entries, one for each cell of a three-by-three grid with Upper,
							/// Middle and Lower rows and Left, Center and Right columns; each
							/// string equals its member name.
							/// </summary>
							private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>()
							{
								{ Third.Config.OsdPosition.UpperLeft, "UpperLeft" },{ Third.Config.OsdPosition.UpperCenter, "UpperCenter" },{ Third.Config.OsdPosition.UpperRight, "UpperRight" },{ Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },{ Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },{ Third.Config.OsdPosition.MiddleRight, "MiddleRight" },{ Third.Config.OsdPosition.LowerLeft, "LowerLeft" },{ Third.Config.OsdPosition.LowerCenter, "LowerCenter" },{ Third.Config.OsdPosition.LowerRight, "LowerRight" }
							};

							public static Third.Config.OsdPosition TypeValue
							{
								get
								{
									Third.Config.OsdPosition result;
									// Throws when the stored string is not one of the nine table
									// strings.
									if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
									return result;
								}
							}

							/// <summary>
							/// Stores ToAlias of the chosen position. TypeValue parses it back only
							/// if that alias matches this table's string for the member.
							/// </summary>
							public static void SetValue(Third.Config.OsdPosition value) { Item.Value = value.ToAlias(); }	
							public static void SetValue(string value) { Item.Value = value?.ToString(); }	
							public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor() { return new Accessor<OsdPosition, Third.Config.OsdPosition>();}

						}

						public partial class OsdTarget
						{
							/// <summary>
							/// Also a direct child of R1, alongside OsdPosition and OsdSize.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_1in2outSDI/OsdParameter/R1/OsdTarget";
							public static int SettingLevel = 100;
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
							public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

							/// <summary>
							/// Failure leaves key at None, which is also a valid table member. Only
							/// the return value tells a stored "None" apart from a failed parse.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdTarget key)
							{
								key = Third.Config.OsdTarget.None;
								if (! _table.ContainsValue(value)) { return false; }

								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Six targets, each stored under its member name, running from None
							/// through the Preview and output combinations to All.
							/// </summary>
							private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>()
							{
								{ Third.Config.OsdTarget.None, "None" },{ Third.Config.OsdTarget.Preview, "Preview" },{ Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },{ Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },{ Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },{ Third.Config.OsdTarget.All, "All" }
							};

							public static Third.Config.OsdTarget TypeValue
							{
								get
								{
									Third.Config.OsdTarget result;
									// Throws InvalidOperationException when the stored string is
									// not one of the six table strings.
									if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
									return result;
								}
							}

							public static void SetValue(Third.Config.OsdTarget value) { Item.Value = value.ToAlias(); }	
							/// <summary>
							/// Writes the raw string with no check against the six table strings.
							/// </summary>
							public static void SetValue(string value) { Item.Value = value?.ToString(); }	
							public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor() { return new Accessor<OsdTarget, Third.Config.OsdTarget>();}

						}

						public partial class OsdSize
						{
							/// <summary>
							/// Read by OsdSize's Key path like the other settings. R1.GroupAccessor
							/// exposes this setting as an Accessor typed by the OsdSize enum.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key);} }
																
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key);}}
							public static IEnumerable<string> Candidates { get{ return Item.Candidates; } }

							/// <summary>
							/// Same reverse lookup over _table as the other TryParse methods;
							/// failure leaves key at Large, a valid member, so check the return
							/// value.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdSize key)
							{
								key = Third.Config.OsdSize.Large;
								if (! _table.ContainsValue(value)) { return false; }

								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							public static Third.Config.OsdSize TypeValue
							{
								get
								{
									Third.Config.OsdSize result;
									// Throws when TryParse rejects the stored string.
									if(!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); }
									return result;
								}
							}

							/// <summary>
							/// Writes ToAlias of the chosen size; TypeValue parses it back only if
							/// that alias is a value in _table.
							/// </summary>
							public static void SetValue(Third.Config.OsdSize value) { Item.Value = value.ToAlias(); }	
							public static void SetValue(string value) { Item.Value = value?.ToString(); }	
						}
					}
				}
			}
		}
	}
}
#pragma warning restore 1591

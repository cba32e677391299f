/*
 * These are typed wrappers over string-valued configuration entries, each addressed by a
 * slash-separated path in its static Key, for the P1 and P2 on-screen-display parameter groups. A
 * setting class reads its raw string through Util.GetValue or Util.GetItem on every access, with
 * nothing cached here. TypeValue turns that string into an enum member through a private
 * value-to-string table. SetValue writes back through Item.Value. Group classes such as P2 and
 * P2.Content expose their Group and a GroupAccessor that hands out a fresh accessor for each child
 * setting.
 */
using System;
using System.Linq;
using Third.Common;
using System.Collections.Generic;
using System.Diagnostics;
using Cytaria.Config;

namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_1in2outQL
			{
				public partial class OsdParameter
				{
					public partial class P1
					{
						public partial class Content
						{
							public partial class Background
							{
								/// <summary>
								/// Returns a new accessor bound to this class and Bool, so generic
								/// code can reach the Background setting without naming its static
								/// members.
								/// </summary>
								public static Accessor<Background, Bool> GetAccessor()
								{
									return new Accessor<Background, Bool>();
								}

								/// <summary>
								/// The lookup path for every read and write of this setting.
								/// Because the field is public and not readonly, assigning it
								/// redirects all later lookups.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/Content/Background";
								public static int SettingLevel = 100;
								/// <summary>
								/// Maps each Bool member to the exact string stored in the
								/// configuration. Parsing searches it by value, so the strings must
								/// stay distinct.
								/// </summary>
								static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}

							/// <summary>
							/// A Bool setting. Value and Item look up the store by Key on every
							/// call, so two reads can see different data if the store changes
							/// between them.
							/// </summary>
							public class ContentName
							{
								/// <summary>
								/// Returns the raw stored string unchecked; use TypeValue when an
								/// enum is needed.
								/// </summary>
								public static string Value
								{
									get { return Cytaria.Config.Config.Util.GetValue(Key); }
								}

								/// <summary>
								/// Hidden from debugger variable windows, so inspecting the class
								/// does not trigger a GetItem lookup.
								/// </summary>
								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get { return Cytaria.Config.Config.Util.GetItem(Key); }
								}

								/// <summary>
								/// Reads the candidate list from a freshly fetched Item on each
								/// call; this code does not compare it with _table.
								/// </summary>
								public static IEnumerable<string> Candidates
								{
									get { return Item.Candidates; }
								}

								/// <summary>
								/// Reverse lookup from stored string to enum member. The comparison
								/// is ordinal and case-sensitive: "True" gives Bool.True and true,
								/// while "true", "" or null give false.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									// The out parameter is assigned before any check. On failure
									// the caller gets Bool.True, which is the same key a
									// successful "True" yields, so only the return value tells the
									// two apart.
									key = Bool.True;

									// Rejects strings outside the table before the search below,
									// so the search always finds a match.
									if (!_table.ContainsValue(value))
									{ return false; }

									// Linear scan for the pair whose string equals value. Because
									// the strings are distinct, exactly one pair matches, and the
									// FirstOrDefault fallback is not reached after the check
									// above.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								/// <summary>
								/// Reads Value and parses it on every access. A stored string
								/// missing from _table, such as "yes", makes this throw rather than
								/// return a default.
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool key;

										if (!TryParse(Value, out key))
										{
											// Value is read again for the message, which means a
											// second store lookup.
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return key;
									}
								}

								/// <summary>
								/// Stores the alias of the enum member. A later TypeValue succeeds
								/// only if that alias is one of the table strings.
								/// </summary>
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								/// <summary>
								/// Writes the string as given, with no check against _table.
								/// Storing "On" here makes every later TypeValue read throw.
								/// </summary>
								public static void SetValue(string value)
								{
									Item.Value = value;
								}

								/// <summary>
								/// Each call returns a new accessor instance; none is cached.
								/// </summary>
								public static Accessor<ContentName, Bool> GetAccessor()
								{
									return new Accessor<ContentName, Bool>();
								}

								public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/Content/ContentName";
								public static int SettingLevel = 100;
								static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}

							/// <summary>
							/// The same read, parse and write pattern as ContentName, against its
							/// own Key and its own private table.
							/// </summary>
							public class ChannelIndicator
							{
								public static string Value
								{
									get { return Cytaria.Config.Config.Util.GetValue(Key); }
								}

								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get { return Cytaria.Config.Config.Util.GetItem(Key); }
								}

								public static IEnumerable<string> Candidates
								{
									get { return Item.Candidates; }
								}

								/// <summary>
								/// Example: "False" passes the check, the scan finds the Bool.False
								/// pair, and the method returns true. "FALSE" fails the check and
								/// leaves key as Bool.True.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{ return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static Bool TypeValue
								{
									get
									{
										Bool key;

										if (!TryParse(Value, out key))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return key;
									}
								}

								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								/// <summary>
								/// The raw write skips the table, so TypeValue is the first place a
								/// bad string shows up.
								/// </summary>
								public static void SetValue(string value)
								{
									Item.Value = value;
								}

								public static Accessor<ChannelIndicator, Bool> GetAccessor()
								{
									return new Accessor<ChannelIndicator, Bool>();
								}

								public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/Content/ChannelIndicator";
								public static int SettingLevel = 100;
								static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}

							/// <summary>
							/// A Bool setting with the same accessors; only its Key differs from
							/// its siblings.
							/// </summary>
							public class Preview
							{
								public static string Value
								{
									get { return Cytaria.Config.Config.Util.GetValue(Key); }
								}

								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get { return Cytaria.Config.Config.Util.GetItem(Key); }
								}

								public static IEnumerable<string> Candidates
								{
									get { return Item.Candidates; }
								}

								/// <summary>
								/// Same rules as the sibling parsers: the match is ordinal and
								/// exact, and a failed parse leaves key as Bool.True.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{ return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static Bool TypeValue
								{
									get
									{
										Bool key;

										if (!TryParse(Value, out key))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return key;
									}
								}

								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									Item.Value = value;
								}

								public static Accessor<Preview, Bool> GetAccessor()
								{
									return new Accessor<Preview, Bool>();
								}

								public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/Content/Preview";
								public static int SettingLevel = 100;
								static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}

						}

						/// <summary>
						/// Setting typed by the OsdPosition enum; this class shares that enum's
						/// name, so the enum is always written fully qualified.
						/// </summary>
						public class OsdPosition
						{
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							/// <summary>
							/// Example: "LowerRight" passes the check and the scan returns
							/// OsdPosition.LowerRight. "Lower Right" fails and leaves key as
							/// UpperLeft.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdPosition key)
							{
								// Fallback for a failed parse. UpperLeft is also a real table
								// entry, so a caller must test the return value instead of the
								// key.
								key = Third.Config.OsdPosition.UpperLeft;

								if (!_table.ContainsValue(value))
								{ return false; }

								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							public static Third.Config.OsdPosition TypeValue
							{
								get
								{
									Third.Config.OsdPosition key;

									if (!TryParse(Value, out key))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}

									return key;
								}
							}

							public static void SetValue(Third.Config.OsdPosition value)
							{
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value)
							{
								Item.Value = value;
							}

							public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor()
							{
								return new Accessor<OsdPosition, Third.Config.OsdPosition>();
							}

							public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/OsdPosition";
							public static int SettingLevel = 100;
							/// <summary>
							/// Nine positions, each mapped to its own member name. A position
							/// missing from this table can be neither parsed nor read through
							/// TypeValue.
							/// </summary>
							static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>
							{
								{ Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
								{ Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
								{ Third.Config.OsdPosition.UpperRight, "UpperRight" },
								{ Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
								{ Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
								{ Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
								{ Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
								{ Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
								{ Third.Config.OsdPosition.LowerRight, "LowerRight" }
							};
						}

						/// <summary>
						/// Setting typed by the OsdTarget enum, with the same lookup-per-call
						/// behaviour as the other settings.
						/// </summary>
						public class OsdTarget
						{
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							public static bool TryParse(string value, out Third.Config.OsdTarget key)
							{
								// None is both the failure fallback and a valid stored value, so a
								// returned None says nothing about success without the bool
								// result.
								key = Third.Config.OsdTarget.None;

								if (!_table.ContainsValue(value))
								{ return false; }

								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							public static Third.Config.OsdTarget TypeValue
							{
								get
								{
									Third.Config.OsdTarget key;

									if (!TryParse(Value, out key))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}

									return key;
								}
							}

							public static void SetValue(Third.Config.OsdTarget value)
							{
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value)
							{
								Item.Value = value;
							}

							public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor()
							{
								return new Accessor<OsdTarget, Third.Config.OsdTarget>();
							}

							public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/OsdTarget";
							public static int SettingLevel = 100;
							/// <summary>
							/// Six targets. The combined ones, such as "MonitorOutputAndPreview",
							/// are their own entries here, not flags built from the single ones.
							/// </summary>
							static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>
							{
								{ Third.Config.OsdTarget.None, "None" },
								{ Third.Config.OsdTarget.Preview, "Preview" },
								{ Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
								{ Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
								{ Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
								{ Third.Config.OsdTarget.All, "All" }
							};
						}

						/// <summary>
						/// Setting typed by the OsdSize enum, with three permitted strings.
						/// </summary>
						public class OsdSize
						{
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							public static bool TryParse(string value, out Third.Config.OsdSize key)
							{
								// A failed parse leaves key as Large, the same as a stored
								// "Large".
								key = Third.Config.OsdSize.Large;

								if (!_table.ContainsValue(value))
								{ return false; }

								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							public static Third.Config.OsdSize TypeValue
							{
								get
								{
									Third.Config.OsdSize key;

									if (!TryParse(Value, out key))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}

									return key;
								}
							}

							public static void SetValue(Third.Config.OsdSize value)
							{
								Item.Value = value.ToAlias();
							}

							public static void SetValue(string value)
							{
								Item.Value = value;
							}

							public static Accessor<OsdSize, Third.Config.OsdSize> GetAccessor()
							{
								return new Accessor<OsdSize, Third.Config.OsdSize>();
							}

							public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/OsdSize";
							public static int SettingLevel = 100;
							/// <summary>
							/// Example: a stored "Medium" gives OsdSize.Medium through TypeValue,
							/// while "medium" makes TypeValue throw because the match is
							/// case-sensitive.
							/// </summary>
							static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>
							{
								{ Third.Config.OsdSize.Large, "Large" },
								{ Third.Config.OsdSize.Medium, "Medium" },
								{ Third.Config.OsdSize.Small, "Small" }
							};
						}
					}

					public partial class P2
					{
						/// <summary>
						/// Fetches the store's group object for this Key on every access.
						/// </summary>
						public static Group Group
						{
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						/// <summary>
						/// Entry point for walking P2's settings through accessor objects instead
						/// of static members.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}

						public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2";

						/// <summary>
						/// Each property creates a new accessor or child group accessor on every
						/// read, so holding on to one gives no shared state.
						/// </summary>
						public class GroupAccessor : GroupAccessor<P2>
						{
							/// <summary>
							/// Steps into the nested Content group, which has its own
							/// GroupAccessor.
							/// </summary>
							public Content.GroupAccessor Content
							{
								get { return new Content.GroupAccessor(); }
							}

							/// <summary>
							/// Pairs a child setting class with the enum type its value is parsed
							/// into.
							/// </summary>
							public Accessor<OsdPosition, Third.Config.OsdPosition> OsdPosition
							{
								get { return new Accessor<OsdPosition, Third.Config.OsdPosition>(); }
							}

							public Accessor<OsdTarget, Third.Config.OsdTarget> OsdTarget
							{
								get { return new Accessor<OsdTarget, Third.Config.OsdTarget>(); }
							}

							public Accessor<OsdSize, Third.Config.OsdSize> OsdSize
							{
								get { return new Accessor<OsdSize, Third.Config.OsdSize>(); }
							}
						}

						public partial class Content
						{
							/// <summary>
							/// Looked up by the Content Key, which extends P2's Key by one segment.
							/// </summary>
							public static Group Group
							{
								get { return Cytaria.Config.Config.Util.GetGroup(Key); }
							}

							public static GroupAccessor GetAccessor()
							{
								return new GroupAccessor();
							}

							public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/Content";

							/// <summary>
							/// Lists the eight Bool settings under P2's Content group, each as a
							/// newly built accessor.
							/// </summary>
							public class GroupAccessor : GroupAccessor<Content>
							{
								/// <summary>
								/// Every property here is typed Bool, so each child it names must
								/// hold "True" or "False" for typed reads.
								/// </summary>
								public Accessor<CurrentTimeCode, Bool> CurrentTimeCode
								{
									get { return new Accessor<CurrentTimeCode, Bool>(); }
								}

								public Accessor<RemainTimeCode, Bool> RemainTimeCode
								{
									get { return new Accessor<RemainTimeCode, Bool>(); }
								}

								public Accessor<AudioLevelMeter, Bool> AudioLevelMeter
								{
									get { return new Accessor<AudioLevelMeter, Bool>(); }
								}

								public Accessor<UnderScan, Bool> UnderScan
								{
									get { return new Accessor<UnderScan, Bool>(); }
								}

								public Accessor<Background, Bool> Background
								{
									get { return new Accessor<Background, Bool>(); }
								}

								public Accessor<ContentName, Bool> ContentName
								{
									get { return new Accessor<ContentName, Bool>(); }
								}

								public Accessor<ChannelIndicator, Bool> ChannelIndicator
								{
									get { return new Accessor<ChannelIndicator, Bool>(); }
								}

								public Accessor<Preview, Bool> Preview
								{
									get { return new Accessor<Preview, Bool>(); }
								}
							}

							/// <summary>
							/// A Bool setting under P2's Content; reads and writes go through its
							/// own Key.
							/// </summary>
							public class CurrentTimeCode
							{
								public static string Value
								{
									get { return Cytaria.Config.Config.Util.GetValue(Key); }
								}

								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get { return Cytaria.Config.Config.Util.GetItem(Key); }
								}

								public static IEnumerable<string> Candidates
								{
									get { return Item.Candidates; }
								}

								/// <summary>
								/// Returns false for anything but the exact strings "True" or
								/// "False", leaving key as Bool.True.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{ return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static Bool TypeValue
								{
									get
									{
										Bool key;

										if (!TryParse(Value, out key))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return key;
									}
								}

								/// <summary>
								/// The typed write; a read after it parses only if the alias
								/// matches a table string.
								/// </summary>
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									Item.Value = value;
								}

								public static Accessor<CurrentTimeCode, Bool> GetAccessor()
								{
									return new Accessor<CurrentTimeCode, Bool>();
								}

								public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/Content/CurrentTimeCode";
								public static int SettingLevel = 100;
								static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}

							/// <summary>
							/// A Bool setting with the same parse rules; its table is private to
							/// this class.
							/// </summary>
							public class RemainTimeCode
							{
								public static string Value
								{
									get { return Cytaria.Config.Config.Util.GetValue(Key); }
								}

								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get { return Cytaria.Config.Config.Util.GetItem(Key); }
								}

								public static IEnumerable<string> Candidates
								{
									get { return Item.Candidates; }
								}

								/// <summary>
								/// Ordinal match: "False" gives Bool.False, while " False" with a
								/// leading space fails.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{ return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static Bool TypeValue
								{
									get
									{
										Bool key;

										if (!TryParse(Value, out key))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return key;
									}
								}

								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									Item.Value = value;
								}

								public static Accessor<RemainTimeCode, Bool> GetAccessor()
								{
									return new Accessor<RemainTimeCode, Bool>();
								}

								public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/Content/RemainTimeCode";
								public static int SettingLevel = 100;
								static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}

							/// <summary>
							/// A Bool setting; values are fetched from the store on each access,
							/// never cached here.
							/// </summary>
							public class AudioLevelMeter
							{
								public static string Value
								{
									get { return Cytaria.Config.Config.Util.GetValue(Key); }
								}

								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get { return Cytaria.Config.Config.Util.GetItem(Key); }
								}

								public static IEnumerable<string> Candidates
								{
									get { return Item.Candidates; }
								}

								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{ return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								/// <summary>
								/// Throws InvalidOperationException when the stored string is
								/// outside this class's table, for example after SetValue("1").
								/// </summary>
								public static Bool TypeValue
								{
									get
									{
										Bool key;

										if (!TryParse(Value, out key))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return key;
									}
								}

								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									Item.Value = value;
								}

								public static Accessor<AudioLevelMeter, Bool> GetAccessor()
								{
									return new Accessor<AudioLevelMeter, Bool>();
								}

								public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P2/Content/AudioLevelMeter";
								public static int SettingLevel = 100;
								static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}

							public partial class UnderScan
							{
								/// <summary>
								/// UnderScan is partial, and its members resolve Key and _table
								/// from the class as a whole.
								/// </summary>
								public static string Value
								{
									get { return Cytaria.Config.Config.Util.GetValue(Key); }
								}

								[DebuggerBrowsable(DebuggerBrowsableState.Never)]
								public static Item Item
								{
									get { return Cytaria.Config.Config.Util.GetItem(Key); }
								}

								public static IEnumerable<string> Candidates
								{
									get { return Item.Candidates; }
								}

								/// <summary>
								/// The same check-then-scan lookup: an exact, case-sensitive match
								/// or false, with key left as Bool.True.
								/// </summary>
								public static bool TryParse(string value, out Bool key)
								{
									key = Bool.True;

									if (!_table.ContainsValue(value))
									{ return false; }

									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}

								public static Bool TypeValue
								{
									get
									{
										Bool key;

										if (!TryParse(Value, out key))
										{
											throw new InvalidOperationException("No typed value for " + Value);
										}

										return key;
									}
								}

								/// <summary>
								/// Writes the enum's alias as the stored string for this setting.
								/// </summary>
								public static void SetValue(Bool value)
								{
									Item.Value = value.ToAlias();
								}

								public static void SetValue(string value)
								{
									Item.Value = value;
								}

								/// <summary>
								/// Returns a new accessor typed to UnderScan and Bool, matching the
								/// UnderScan property of Content's GroupAccessor.
								/// </summary>
								public static Accessor<UnderScan, Bool> GetAccessor()
								{
									return new Accessor<UnderScan, Bool>();
								}
							}
						}
					}
				}
			}
		}
	}
}

/*
 * Exposes the settings under General/IOMode/IoTerminal_0in2outQL_Alpha as static nested classes,
 * whose nesting mirrors the slash-separated key strings they hold. Each leaf class reads and
 * writes through Cytaria.Config.Config.Util with its own Key. Value returns the stored string,
 * Item returns the item object, and SetValue assigns to that item's Value. Enumerated leaves
 * (DisplayMode, Enable) also hold a table of exact texts, with TryParse and TypeValue turning the
 * stored text into an enum member. Group classes (M6, M7, M8, Ip, Input, Ndi, R1) return their
 * Group by key and a GroupAccessor whose properties build a new Accessor or child GroupAccessor on
 * each read, so callers can walk the tree by chaining properties. Every Value, Item and Group read
 * calls the utility again; none of these classes keeps the result.
 */
using Cytaria.Config;
using Third.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_0in2outQL_Alpha
			{
				public partial class MonitorOutputParameter
				{
				
				#region M5

				/// <summary>
				/// Output Channel
				/// </summary>
				public partial class M5
				{
					#region Channel
					/// <summary>
					/// Output Channel
					/// </summary>
					public partial class Channel
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M5/Channel";

						/// <summary>
						/// 設定項目
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							// Looks the item up by this class's Key on every read; nothing is kept
							// between calls, so each SetValue below does a fresh lookup as well.
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						/// <summary>
						/// Stores the text as given, with no check against any list of allowed
						/// values; for a string argument ToString returns the same text, and null
						/// stays null because the ?. operator skips the call.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// Creates a new Accessor on every call; only the type argument is
						/// supplied, with no key or value passed in.
						/// </summary>
						public static Accessor<Channel> GetAccessor()
						{
							return new Accessor<Channel>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion
					#region Source
					/// <summary>
					/// Output Source
					/// </summary>
					public class Source
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M5/Source";

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							// Plain stored text for the M5 Source key with no parsing; use Item
							// instead when the item object itself is needed, for example to assign
							// its Value.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						/// <summary>
						/// Writes the text unchecked into the M5 Source item; a null argument is
						/// stored as null.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// Same pattern as Channel: a fresh Accessor typed by this Source class on
						/// each call.
						/// </summary>
						public static Accessor<Source> GetAccessor()
						{
							return new Accessor<Source>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion
					#region DisplayMode
					/// <summary>
					/// Display Mode
					/// </summary>
					public class DisplayMode
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M5/DisplayMode";
						/// <summary>
						/// Maps each display mode to the exact text stored in the setting. TryParse
						/// searches these strings, so a stored value must match one character for
						/// character; "PGM: Current video" gives Program. The two texts differ, so
						/// each text leads back to exactly one mode.
						/// </summary>
						private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
						{
							{ OutputDisplayMode.Program, "PGM: Current video" },
							{ OutputDisplayMode.Preview, "PVW: Next preview" },
						};

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							// Raw stored text; TypeValue builds on this read and turns it into an
							// OutputDisplayMode.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						/// <summary>
						/// Comes from the item, not from _table. The choices offered to callers and
						/// the texts TryParse accepts agree only when both hold the same strings.
						/// </summary>
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}

						/// <summary>
						/// Reverse lookup from stored text to mode. The key is set to the default
						/// first so the out parameter is assigned even on failure. Matching is
						/// ordinal and case-sensitive: "PVW: Next preview" yields Preview, while
						/// "pvw: next preview" returns false with key left at the default. A null
						/// value matches no entry and also returns false.
						/// </summary>
						public static bool TryParse(string value, out OutputDisplayMode key)
						{
							key = (default(OutputDisplayMode));
							if (_table.ContainsValue(value) is false) return false;

							// The ContainsValue check above guarantees a match, so FirstOrDefault
							// never falls back to an empty pair here. The text is scanned twice,
							// which is cheap with two entries.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// Typed view of the setting: reads Value, converts it through TryParse,
						/// and throws InvalidOperationException naming the text when no entry
						/// matches, such as an empty or hand-edited value. The message reads Value
						/// a second time instead of reusing the first read.
						/// </summary>
						public static OutputDisplayMode TypeValue
						{
							get
							{
								if (!TryParse(Value, out var t)) throw new InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}

						/// <summary>
						/// Writes the mode's ToAlias text into the item. TypeValue can read it back
						/// only if that text equals the mode's entry in _table.
						/// </summary>
						public static void SetValue(OutputDisplayMode value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// Skips the table entirely, so any text can be stored, including one that
						/// TypeValue will later reject with an exception.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// Two type arguments: the leaf class and the enum it converts to. This
						/// pairs with TypeValue and the enum overload of SetValue.
						/// </summary>
						public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
						{
							return new Accessor<DisplayMode, OutputDisplayMode>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion

				}
				#endregion

				#region M6


				/// <summary>
				/// Output Channel
				/// </summary>
				public class M6
				{
					#region IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M6
					/// <summary>
					/// グループのキー名
					/// </summary>
					public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M6";

					/// <summary>
					/// グループオブジェクトを取得できるプロパティ
					/// </summary>
					public static Cytaria.Config.Group Group
					{
						// Fetches the M6 group object by its group key on each read; the group
						// level has no Value of its own, only children.
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					// メソッド
					/// <summary>
					/// Accessorを取得
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						// Returns a new GroupAccessor each time; it holds no state, so separate
						// instances behave the same.
						return new GroupAccessor();
					}


					/// <summary>
					/// IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M6のためのグループアクセス
					/// </summary>
					public class GroupAccessor : GroupAccessor<M6>
					{

			    		/// <summary>
			    		/// Each property builds a new accessor per read. The getters name
			    		/// M6.Channel, M6.Source and M6.DisplayMode explicitly, so these accessors
			    		/// point at the M6 keys and not the M5 ones.
			    		/// </summary>
			    		public Accessor<Channel> Channel
						{
							get { return new Accessor<M6.Channel>(); }
						}
						public Accessor<Source> Source
						{
							get { return new Accessor<M6.Source>(); }
						}
						/// <summary>
						/// Typed accessor pairing M6.DisplayMode with OutputDisplayMode, matching
						/// the enum conversions inside that class.
						/// </summary>
						public Accessor<DisplayMode, OutputDisplayMode> DisplayMode
						{
							get { return new Accessor<M6.DisplayMode, OutputDisplayMode>(); }
						}

					}
					#endregion


					#region Channel
					/// <summary>
					/// Output Channel
					/// </summary>
					public class Channel
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M6/Channel";

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							// Stored text for the M6 Channel key, read fresh from the utility on
							// each access.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						/// <summary>
						/// Unchecked write into the M6 Channel item; null is kept as null.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<Channel> GetAccessor()
						{
							return new Accessor<Channel>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion
					#region Source
					/// <summary>
					/// Output Source
					/// </summary>
					public class Source
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M6/Source";

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							// Stored text for the M6 Source key; no conversion is applied.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<Source> GetAccessor()
						{
							return new Accessor<Source>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion
					#region DisplayMode
					/// <summary>
					/// Display Mode
					/// </summary>
					public class DisplayMode
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M6/DisplayMode";
						/// <summary>
						/// Holds the same two mode texts as the M5 table. Each block keeps its own
						/// copy, so changing an accepted text means editing every copy to keep the
						/// blocks consistent.
						/// </summary>
						private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
						{
							{ OutputDisplayMode.Program, "PGM: Current video" },
							{ OutputDisplayMode.Preview, "PVW: Next preview" },
						};

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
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
						/// Same reverse lookup as in M5: key starts at the default, then an ordinal
						/// match against the two texts. Unknown or null text returns false.
						/// </summary>
						public static bool TryParse(string value, out OutputDisplayMode key)
						{
							key = (default(OutputDisplayMode));
							if (_table.ContainsValue(value) is false) return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// Throws InvalidOperationException with the stored text in the message
						/// when the M6 value is not one of the table strings.
						/// </summary>
						public static OutputDisplayMode TypeValue
						{
							get
							{
								if (!TryParse(Value, out var t)) throw new InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}

						/// <summary>
						/// Stores the ToAlias text of the mode. TypeValue round-trips only if that
						/// alias equals the table entry.
						/// </summary>
						public static void SetValue(OutputDisplayMode value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// Stores raw text with no table check; an arbitrary string here makes a
						/// later TypeValue read throw.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
						{
							return new Accessor<DisplayMode, OutputDisplayMode>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion

				}
				#endregion

				#region M7


				/// <summary>
				/// Output Channel
				/// </summary>
				public class M7
				{
					#region IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M7
					/// <summary>
					/// グループのキー名
					/// </summary>
					public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M7";

					/// <summary>
					/// グループオブジェクトを取得できるプロパティ
					/// </summary>
					public static Cytaria.Config.Group Group
					{
						// Fetches the M7 group object by key on every read.
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					// メソッド
					/// <summary>
					/// Accessorを取得
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						// A fresh GroupAccessor per call; callers may keep one or ask again.
						return new GroupAccessor();
					}


					/// <summary>
					/// IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M7のためのグループアクセス
					/// </summary>
					public class GroupAccessor : GroupAccessor<M7>
					{

			    		/// <summary>
			    		/// Getters name M7's nested classes explicitly, so each accessor targets an
			    		/// M7 key; a new instance is built per read.
			    		/// </summary>
			    		public Accessor<Channel> Channel
						{
							get { return new Accessor<M7.Channel>(); }
						}
						public Accessor<Source> Source
						{
							get { return new Accessor<M7.Source>(); }
						}
						public Accessor<DisplayMode, OutputDisplayMode> DisplayMode
						{
							get { return new Accessor<M7.DisplayMode, OutputDisplayMode>(); }
						}

					}
					#endregion


					#region Channel
					/// <summary>
					/// Output Channel
					/// </summary>
					public class Channel
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M7/Channel";

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							// Stored text for the M7 Channel key.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						/// <summary>
						/// Unchecked write to the M7 Channel item; null stays null.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<Channel> GetAccessor()
						{
							return new Accessor<Channel>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion
					#region Source
					/// <summary>
					/// Output Source
					/// </summary>
					public class Source
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M7/Source";

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							// Stored text for the M7 Source key.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<Source> GetAccessor()
						{
							return new Accessor<Source>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion
					#region DisplayMode
					/// <summary>
					/// Display Mode
					/// </summary>
					public class DisplayMode
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M7/DisplayMode";
						/// <summary>
						/// M7's own copy of the mode-to-text table; it must list the same texts as
						/// the other blocks for values to parse the same way.
						/// </summary>
						private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
						{
							{ OutputDisplayMode.Program, "PGM: Current video" },
							{ OutputDisplayMode.Preview, "PVW: Next preview" },
						};

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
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
						/// Key is set to the default before the check, so a false return always
						/// leaves Program's default slot value in key rather than an unassigned
						/// variable.
						/// </summary>
						public static bool TryParse(string value, out OutputDisplayMode key)
						{
							key = (default(OutputDisplayMode));
							if (_table.ContainsValue(value) is false) return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// Parses the M7 stored text; a value outside the two table texts raises
						/// InvalidOperationException.
						/// </summary>
						public static OutputDisplayMode TypeValue
						{
							get
							{
								if (!TryParse(Value, out var t)) throw new InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}

						/// <summary>
						/// Enum write through ToAlias. For example, writing Preview gives a
						/// readable value only if its alias is "PVW: Next preview".
						/// </summary>
						public static void SetValue(OutputDisplayMode value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// Raw text write that bypasses the table.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
						{
							return new Accessor<DisplayMode, OutputDisplayMode>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion

				}
				#endregion

				#region M8


				/// <summary>
				/// Output Channel
				/// </summary>
				public class M8
				{
					#region IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M8
					/// <summary>
					/// グループのキー名
					/// </summary>
					public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M8";

					/// <summary>
					/// グループオブジェクトを取得できるプロパティ
					/// </summary>
					public static Cytaria.Config.Group Group
					{
						// Fetches the M8 group object by key on every read.
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					// メソッド
					/// <summary>
					/// Accessorを取得
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						// A new GroupAccessor per call, with no state of its own.
						return new GroupAccessor();
					}


					/// <summary>
					/// IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M8のためのグループアクセス
					/// </summary>
					public class GroupAccessor : GroupAccessor<M8>
					{

			    		/// <summary>
			    		/// Getters name M8's nested classes explicitly, so these accessors target
			    		/// the M8 keys; each read builds a new one.
			    		/// </summary>
			    		public Accessor<Channel> Channel
						{
							get { return new Accessor<M8.Channel>(); }
						}
						public Accessor<Source> Source
						{
							get { return new Accessor<M8.Source>(); }
						}
						public Accessor<DisplayMode, OutputDisplayMode> DisplayMode
						{
							get { return new Accessor<M8.DisplayMode, OutputDisplayMode>(); }
						}

					}
					#endregion


					#region Channel
					/// <summary>
					/// Output Channel
					/// </summary>
					public class Channel
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M8/Channel";

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							// Stored text for the M8 Channel key.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						/// <summary>
						/// Unchecked write to the M8 Channel item.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<Channel> GetAccessor()
						{
							return new Accessor<Channel>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion
					#region Source
					/// <summary>
					/// Output Source
					/// </summary>
					public class Source
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M8/Source";

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							// Stored text for the M8 Source key.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<Source> GetAccessor()
						{
							return new Accessor<Source>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion
					#region DisplayMode
					/// <summary>
					/// Display Mode
					/// </summary>
					public class DisplayMode
					{
						/// <summary>
						/// 設定キー
						/// </summary>
						public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/MonitorOutputParameter/M8/DisplayMode";
						/// <summary>
						/// M8's copy of the two mode texts, used only by TryParse in this class.
						/// </summary>
						private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>
						{
							{ OutputDisplayMode.Program, "PGM: Current video" },
							{ OutputDisplayMode.Preview, "PVW: Next preview" },
						};

						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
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
						/// Ordinal match of the text against the table; success sets key to the
						/// matching mode, failure leaves the default and returns false.
						/// </summary>
						public static bool TryParse(string value, out OutputDisplayMode key)
						{
							key = (default(OutputDisplayMode));
							if (_table.ContainsValue(value) is false) return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// Throws InvalidOperationException naming the stored text when it is not
						/// one of the two table strings.
						/// </summary>
						public static OutputDisplayMode TypeValue
						{
							get
							{
								if (!TryParse(Value, out var t)) throw new InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}

						/// <summary>
						/// Stores the alias text of the given mode into the M8 item.
						/// </summary>
						public static void SetValue(OutputDisplayMode value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// Stores any text, unchecked against the table.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor()
						{
							// Typed accessor for M8 DisplayMode, built fresh on each call.
							return new Accessor<DisplayMode, OutputDisplayMode>();
						}

						/// <summary>
						/// 設定レベル
						/// </summary>
						public static int SettingLevel = 100;
					}
					#endregion

				}
				#endregion
				}
				#region Ip


				public partial class Ip
				{
					#region IoTerminal_0in2outQL_Alpha/Ip
					/// <summary>
					/// グループのキー名
					/// </summary>
					public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/Ip";

					/// <summary>
					/// グループオブジェクトを取得できるプロパティ
					/// </summary>
					public static Cytaria.Config.Group Group
					{
						// Fetches the Ip group object by its key; it sits beside
						// MonitorOutputParameter, not inside it.
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					// メソッド
					/// <summary>
					/// Accessorを取得
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						// Returns a new Ip GroupAccessor, the entry point for chaining down to the
						// NDI input settings.
						return new GroupAccessor();
					}


					/// <summary>
					/// IoTerminal_0in2outQL_Alpha/Ipのためのグループアクセス
					/// </summary>
					public class GroupAccessor : GroupAccessor<Ip>
					{

			    		/// <summary>
			    		/// Unlike the M groups, these properties return child GroupAccessors rather
			    		/// than leaf Accessors. A caller reaches a leaf by chaining, e.g. Input,
			    		/// then Ndi, then R1, then Enable.
			    		/// </summary>
			    		public Input.GroupAccessor Input
						{
							get { return new Ip.Input.GroupAccessor(); }
						}
						/// <summary>
						/// Returns a fresh Output group accessor on each read.
						/// </summary>
						public Output.GroupAccessor Output
						{
							get { return new Ip.Output.GroupAccessor(); }
						}

					}
					#endregion

					#region Input
					/// <summary>
					/// Input port
					/// </summary>
					public partial class Input
					{
					#region IoTerminal_0in2outQL_Alpha/Ip/Input
					/// <summary>
					/// グループのキー名
					/// </summary>
					public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Input";

					/// <summary>
					/// グループオブジェクトを取得できるプロパティ
					/// </summary>
					public static Cytaria.Config.Group Group
					{
						// Fetches the Ip/Input group object by key on every read.
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					// メソッド
					/// <summary>
					/// Accessorを取得
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						// A new Input GroupAccessor per call.
						return new GroupAccessor();
					}


					/// <summary>
					/// IoTerminal_0in2outQL_Alpha/Ip/Inputのためのグループアクセス
					/// </summary>
					public class GroupAccessor : GroupAccessor<Input>
					{

			    		/// <summary>
			    		/// Mixes the two kinds: Ndi returns a child GroupAccessor, while
			    		/// AvailableCount returns a leaf Accessor typed by Input.AvailableCount.
			    		/// </summary>
			    		public Ndi.GroupAccessor Ndi
						{
							get { return new Input.Ndi.GroupAccessor(); }
						}
						public Accessor<AvailableCount> AvailableCount
						{
							get { return new Accessor<Input.AvailableCount>(); }
						}

					}
					#endregion


			    		#region Ndi
					/// <summary>
					/// Input NDI Channel
					/// </summary>
					public partial class Ndi
					{
					#region IoTerminal_0in2outQL_Alpha/Ip/Input/Ndi
					/// <summary>
					/// グループのキー名
					/// </summary>
					public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Input/Ndi";

					/// <summary>
					/// グループオブジェクトを取得できるプロパティ
					/// </summary>
					public static Cytaria.Config.Group Group
					{
						// Fetches the Ip/Input/Ndi group object by key on every read.
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					// メソッド
					/// <summary>
					/// Accessorを取得
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						// A new Ndi GroupAccessor per call.
						return new GroupAccessor();
					}


					/// <summary>
					/// IoTerminal_0in2outQL_Alpha/Ip/Input/Ndiのためのグループアクセス
					/// </summary>
					public class GroupAccessor : GroupAccessor<Ndi>
					{

			    		/// <summary>
			    		/// One property per child group R1, R2 and R3, each returning a new child
			    		/// GroupAccessor on every read.
			    		/// </summary>
			    		public R1.GroupAccessor R1
						{
							get { return new Ndi.R1.GroupAccessor(); }
						}
						public R2.GroupAccessor R2
						{
							get { return new Ndi.R2.GroupAccessor(); }
						}
						public R3.GroupAccessor R3
						{
							get { return new Ndi.R3.GroupAccessor(); }
						}

					}
					#endregion


        	            #region R1
				public partial class R1
				{
					#region IoTerminal_0in2outQL_Alpha/Ip/Input/Ndi/R1
					/// <summary>
					/// グループのキー名
					/// </summary>
					public static string Key = @"General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Input/Ndi/R1";

					/// <summary>
					/// グループオブジェクトを取得できるプロパティ
					/// </summary>
					public static Cytaria.Config.Group Group
					{
						// Fetches the R1 group object by its key on each read.
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					// メソッド
					/// <summary>
					/// Accessorを取得
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						// A new R1 GroupAccessor per call, exposing the Enable leaf.
						return new GroupAccessor();
					}


					/// <summary>
					/// IoTerminal_0in2outQL_Alpha/Ip/Input/Ndi/R1のためのグループアクセス
					/// </summary>
					public class GroupAccessor : GroupAccessor<R1>
					{

			    		/// <summary>
			    		/// Typed accessor pairing R1.Enable with ToggleState, built on each read.
			    		/// </summary>
			    		public Accessor<Enable, ToggleState> Enable
						{
							get { return new Accessor<R1.Enable, ToggleState>(); }
						}

					}
					#endregion


					#region Enable
					/// <summary>
					/// Enable
					/// </summary>
					public partial class Enable
					{
						/// <summary>
						/// 設定項目の値
						/// </summary>
						public static string Value
						{
							// Reads the stored text through the Key of this Enable class.
							get { return Cytaria.Config.Config.Util.GetValue(Key); }
						}

						/// <summary>
						/// 設定項目
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get { return Cytaria.Config.Config.Util.GetItem(Key); }
						}
						/// <summary>
						/// Taken from the item, so the offered choices and the texts TryParse
						/// accepts agree only if both hold the same strings.
						/// </summary>
						public static IEnumerable<string> Candidates
						{
							get { return Item.Candidates; }
						}

						/// <summary>
						/// Same reverse lookup as DisplayMode but for ToggleState. Key starts at
						/// the default; an ordinal, case-sensitive match against _table's texts
						/// picks the state; null or unknown text returns false.
						/// </summary>
						public static bool TryParse(string value, out ToggleState key)
						{
							key = (default(ToggleState));
							if (_table.ContainsValue(value) is false) return false;

							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// Converts the stored text through TryParse and throws
						/// InvalidOperationException naming the text when no table entry matches.
						/// </summary>
						public static ToggleState TypeValue
						{
							get
							{
								if (!TryParse(Value, out var t)) throw new InvalidOperationException("No typed value for " + Value);
								return t;
							}
						}

						/// <summary>
						/// Writes the state's ToAlias text. TypeValue reads it back only if that
						/// alias equals the state's text in _table.
						/// </summary>
						public static void SetValue(ToggleState value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// Raw text write with no table check; a later TypeValue read throws if the
						/// text is not in the table.
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value?.ToString();
						}

						/// <summary>
						/// Returns a new typed Accessor for Enable with ToggleState on every call.
						/// </summary>
						public static Accessor<Enable, ToggleState> GetAccessor()
						{
							return new Accessor<Enable, ToggleState>();
						}

                    }
					#endregion
				}
			        #endregion
					}
				#endregion
			    }
			    #endregion
				}
				#endregion
			}
		}
	}
}

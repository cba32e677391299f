/*
 * Maps the slash-separated configuration keys under "Bin" onto a tree of nested static classes, so
 * callers reach a setting through a type path such as Bin.Columns._3.Width instead of spelling its
 * key string. Group classes hold a Key and resolve their Group through
 * Cytaria.Config.Config.Util.GetGroup. Leaf classes read the stored string with Util.GetValue and
 * write by fetching the Item with Util.GetItem and assigning its Value. Leaves backed by an enum
 * add a private alias table, TryParse, a throwing TypeValue getter, an enum SetValue that stores
 * ToAlias(), and Candidates taken from the Item. Nested GroupAccessor classes and GetAccessor
 * methods build a parallel instance tree of Accessor and GroupAccessor objects over the same
 * types. Nothing is cached, because every read or write resolves its key again, so the members
 * need no call order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
	/// <summary>
	/// Config.Bin アクセサ
	/// </summary>
	public class Bin
	{
		/// <summary>
		/// Resolves the root group on each read by passing Key to Util.GetGroup. The result is not
		/// stored, so if the store replaces the group, the next access sees the new one. Whatever
		/// GetGroup does with a key it does not know applies here unchanged.
		/// </summary>
		public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
		/// <summary>
		/// グループのアクセサを作成する。
		/// </summary>
		public static GroupAccessor GetAccessor() => new GroupAccessor();

		/// <summary>
		/// Root key of the tree. Nested keys repeat the "Bin/" prefix as string literals instead of
		/// building it from this field. Assigning a new value here therefore changes only the root
		/// Group lookup and no child key. It is a public static field without readonly, and Group
		/// reads it at call time.
		/// </summary>
		public static string Key = "Bin";

		/// <summary>
		/// Instance side of the root. Each property below constructs a fresh accessor on every get,
		/// so two reads of the same property return distinct objects and a reference comparison
		/// between them is false. What an accessor does with its type argument is defined in the
		/// GroupAccessor&lt;Bin&gt; and Accessor base types, not here.
		/// </summary>
		public class GroupAccessor : GroupAccessor<Bin>
		{
			/// <summary>
			/// Child groups get their own nested GroupAccessor type, while single settings such as
			/// Current and DisplayMode get a generic Accessor. The choice follows whether the
			/// target class is a group with children or a leaf with a Value.
			/// </summary>
			public Bin.Thumbnail.GroupAccessor Thumbnail => new Bin.Thumbnail.GroupAccessor();
			public Bin.Columns.GroupAccessor Columns => new Bin.Columns.GroupAccessor();
			public Bin.WatchFolder.GroupAccessor WatchFolder => new Bin.WatchFolder.GroupAccessor();
			public Bin.ShareFolder.GroupAccessor ShareFolder => new Bin.ShareFolder.GroupAccessor();
			public Bin.FtpServer.GroupAccessor FtpServer => new Bin.FtpServer.GroupAccessor();
			public Bin.Browse.GroupAccessor Browse => new Bin.Browse.GroupAccessor();
			/// <summary>
			/// Current is a plain string leaf, so it uses the one-argument Accessor form, with no
			/// enum type attached.
			/// </summary>
			public Accessor<Bin.Current> Current => new Accessor<Bin.Current>();
			/// <summary>
			/// DisplayMode passes BinDisplayMode as a second type argument. This is the form the
			/// file uses for leaves that own an enum alias table and a TypeValue getter.
			/// </summary>
			public Accessor<Bin.DisplayMode, BinDisplayMode> DisplayMode => new Accessor<Bin.DisplayMode, BinDisplayMode>();
		}

		/// <summary>
		/// Group for the thumbnail settings under "Bin/Thumbnail". It holds three leaves:
		/// DefaultPosition, FrameColor and FrameFormat.
		/// </summary>
		public class Thumbnail
		{
			/// <summary>
			/// Same lookup shape as Bin.Group, but inside this class the simple name Key binds to
			/// Thumbnail.Key and not to Bin.Key. C# resolves a simple name to the innermost
			/// enclosing declaration first.
			/// </summary>
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
			/// <summary>
			/// グループのアクセサを作成する。
			/// </summary>
			public static GroupAccessor GetAccessor() => new GroupAccessor();

			/// <summary>
			/// Full path literal for the group. It has to be kept in step with the child keys such
			/// as "Bin/Thumbnail/DefaultPosition" by hand, since none of them is derived from it.
			/// </summary>
			public static string Key = "Bin/Thumbnail";

			public class GroupAccessor : GroupAccessor<Thumbnail>
			{
				/// <summary>
				/// The three thumbnail leaves are exposed as one-argument Accessors, so none of
				/// them carries an enum type at the accessor level.
				/// </summary>
				public Accessor<Bin.Thumbnail.DefaultPosition> DefaultPosition => new Accessor<Bin.Thumbnail.DefaultPosition>();
				public Accessor<Bin.Thumbnail.FrameColor> FrameColor => new Accessor<Bin.Thumbnail.FrameColor>();
				public Accessor<Bin.Thumbnail.FrameFormat> FrameFormat => new Accessor<Bin.Thumbnail.FrameFormat>();
			}
			/// <summary>
			/// Leaf that holds either an integer or text. Value returns the raw string and there is
			/// no typed getter. Callers must parse it themselves, for example with int.TryParse,
			/// and decide what to do when the stored text is not a number.
			/// </summary>
			public class DefaultPosition
			{
				/// <summary>
				/// Reads through Util.GetValue on every access and caches nothing, so two reads can
				/// differ if the store changes between them.
				/// </summary>
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				/// <summary>
				/// Formats the integer with int.ToString(), which uses the current culture's number
				/// format. For 12 it stores "12"; for -1 it stores the culture's negative sign
				/// followed by "1".
				/// </summary>
				public static void SetValue(int value)
				{
					// Writes by fetching the Item for Key and assigning its Value. Reads go
					// through GetValue instead, so what Value returns after this call depends on
					// how the library links those two calls.
					Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
				}
				/// <summary>
				/// Stores the text exactly as given, with no check. A non-numeric string such as
				/// "left" is accepted here, even though the int overload beside it writes digits.
				/// </summary>
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.Thumbnail.DefaultPosition> GetAccessor() => new Accessor<Bin.Thumbnail.DefaultPosition>();

				/// <summary>
				/// Item key for this leaf: the group's "Bin/Thumbnail" plus "/DefaultPosition".
				/// Only the literal text keeps that relation.
				/// </summary>
				public static string Key = "Bin/Thumbnail/DefaultPosition";

				/// <summary>
				/// Every leaf in this tree sets SettingLevel to 100. It is a public static field
				/// without readonly, so an assignment changes it for the whole process. No member
				/// of this class reads it.
				/// </summary>
				public static int SettingLevel = 100;

				/// <summary>
				/// The attribute hides Item from debugger variable windows, so inspecting the class
				/// there does not run the GetItem lookup the property performs.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}
			/// <summary>
			/// 枠色
			/// </summary>
			public class FrameColor
			{
				/// <summary>
				/// Colour leaf with only a string form. There is no int or typed setter, and the
				/// colour text is not checked here; whatever reads Value has to interpret it.
				/// </summary>
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				/// <summary>
				/// Replaces the stored text with the argument unchanged. A null or empty string is
				/// passed straight to the Item's Value setter.
				/// </summary>
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.Thumbnail.FrameColor> GetAccessor() => new Accessor<Bin.Thumbnail.FrameColor>();

				/// <summary>
				/// Key "Bin/Thumbnail/FrameColor", a sibling of DefaultPosition and FrameFormat
				/// under the same group prefix.
				/// </summary>
				public static string Key = "Bin/Thumbnail/FrameColor";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}
			/// <summary>
			/// サムネイル表示形式
			/// </summary>
			public class FrameFormat
			{
				/// <summary>
				/// Plain text, like FrameColor. No enum table exists for this leaf in this class,
				/// so whatever string the store holds comes back unchanged.
				/// </summary>
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				/// <summary>
				/// Single string setter. Because there is no typed overload, a caller choosing a
				/// format must supply the exact text that the reading side expects.
				/// </summary>
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.Thumbnail.FrameFormat> GetAccessor() => new Accessor<Bin.Thumbnail.FrameFormat>();

				/// <summary>
				/// Key "Bin/Thumbnail/FrameFormat"; it shares the group prefix by literal
				/// repetition only.
				/// </summary>
				public static string Key = "Bin/Thumbnail/FrameFormat";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}
		}
		/// <summary>
		/// Column layout settings: a Sort group plus nineteen numbered column groups, _0 through
		/// _18. Each numbered group has DisplayIndex, Width and Visible leaves under
		/// "Bin/Columns/&lt;n&gt;".
		/// </summary>
		public class Columns
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
			/// <summary>
			/// グループのアクセサを作成する。
			/// </summary>
			public static GroupAccessor GetAccessor() => new GroupAccessor();

			/// <summary>
			/// Prefix for the numbered groups. For column 7, for example, the keys are
			/// "Bin/Columns/7/DisplayIndex", "Bin/Columns/7/Width" and "Bin/Columns/7/Visible".
			/// </summary>
			public static string Key = "Bin/Columns";

			/// <summary>
			/// Exposes Sort first, then the numbered columns. The property names keep the
			/// underscore form of the class names, so slot 5 is reached as Columns._5; there is no
			/// indexer that takes an int.
			/// </summary>
			public class GroupAccessor : GroupAccessor<Columns>
			{
				/// <summary>
				/// Sort is a nested group rather than a leaf, so it gets its own GroupAccessor type
				/// instead of an Accessor.
				/// </summary>
				public Bin.Columns.Sort.GroupAccessor Sort => new Bin.Columns.Sort.GroupAccessor();
				public Bin.Columns._0.GroupAccessor _0 => new Bin.Columns._0.GroupAccessor();
				public Bin.Columns._1.GroupAccessor _1 => new Bin.Columns._1.GroupAccessor();
				public Bin.Columns._2.GroupAccessor _2 => new Bin.Columns._2.GroupAccessor();
				public Bin.Columns._3.GroupAccessor _3 => new Bin.Columns._3.GroupAccessor();
				public Bin.Columns._4.GroupAccessor _4 => new Bin.Columns._4.GroupAccessor();
				public Bin.Columns._5.GroupAccessor _5 => new Bin.Columns._5.GroupAccessor();
				public Bin.Columns._6.GroupAccessor _6 => new Bin.Columns._6.GroupAccessor();
				public Bin.Columns._7.GroupAccessor _7 => new Bin.Columns._7.GroupAccessor();
				public Bin.Columns._8.GroupAccessor _8 => new Bin.Columns._8.GroupAccessor();
				public Bin.Columns._9.GroupAccessor _9 => new Bin.Columns._9.GroupAccessor();
				public Bin.Columns._10.GroupAccessor _10 => new Bin.Columns._10.GroupAccessor();
				public Bin.Columns._11.GroupAccessor _11 => new Bin.Columns._11.GroupAccessor();
				public Bin.Columns._12.GroupAccessor _12 => new Bin.Columns._12.GroupAccessor();
				public Bin.Columns._13.GroupAccessor _13 => new Bin.Columns._13.GroupAccessor();
				public Bin.Columns._14.GroupAccessor _14 => new Bin.Columns._14.GroupAccessor();
				public Bin.Columns._15.GroupAccessor _15 => new Bin.Columns._15.GroupAccessor();
				public Bin.Columns._16.GroupAccessor _16 => new Bin.Columns._16.GroupAccessor();
				public Bin.Columns._17.GroupAccessor _17 => new Bin.Columns._17.GroupAccessor();
				/// <summary>
				/// _18 is the last numbered column. Nothing generates slots from a count, so
				/// another column needs its own nested class, its key literals and a property here.
				/// </summary>
				public Bin.Columns._18.GroupAccessor _18 => new Bin.Columns._18.GroupAccessor();
			}
			/// <summary>
			/// Group for column slot 0, key "Bin/Columns/0". The class name only mirrors the last
			/// key segment; the DisplayIndex leaf stores its own number, independent of the slot
			/// number in the name.
			/// </summary>
			public class _0
			{
				/// <summary>
				/// Passes "Bin/Columns/0" to GetGroup; inside _0 the name Key resolves to _0.Key.
				/// </summary>
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				/// <summary>
				/// Group key for slot 0. Nested leaf keys repeat it as a literal prefix.
				/// </summary>
				public static string Key = "Bin/Columns/0";

				/// <summary>
				/// Three leaves. Only Visible carries ToggleState as a second type argument,
				/// because it alone has an enum table.
				/// </summary>
				public class GroupAccessor : GroupAccessor<_0>
				{
					/// <summary>
					/// The accessor is bound to slot 0 only through its type argument. Copying this
					/// line into another slot without changing _0 would point that slot's accessor
					/// here.
					/// </summary>
					public Accessor<Bin.Columns._0.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._0.DisplayIndex>();
					public Accessor<Bin.Columns._0.Width> Width => new Accessor<Bin.Columns._0.Width>();
					public Accessor<Bin.Columns._0.Visible, ToggleState> Visible => new Accessor<Bin.Columns._0.Visible, ToggleState>();
				}
				/// <summary>
				/// Numeric leaf of slot 0, with an int setter and a raw string getter. The stored
				/// number is not checked against the count of columns, so values outside 0 to 18
				/// are not rejected here.
				/// </summary>
				public class DisplayIndex
				{
					/// <summary>
					/// Raw text from GetValue. Parse it before using it as an index, and handle
					/// text that does not parse.
					/// </summary>
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					/// <summary>
					/// Example: SetValue(2) stores "2" under "Bin/Columns/0/DisplayIndex".
					/// </summary>
					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					/// <summary>
					/// Text overload with no parsing or range check. "x" is stored as is, and a
					/// later int parse by a reader would fail.
					/// </summary>
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._0.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._0.DisplayIndex>();

					/// <summary>
					/// Key literal for the slot 0 display index.
					/// </summary>
					public static string Key = "Bin/Columns/0/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				/// <summary>
				/// Width of slot 0, stored as text. This class does not define the unit of the
				/// number.
				/// </summary>
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					/// <summary>
					/// Example: SetValue(120) stores "120" under "Bin/Columns/0/Width".
					/// </summary>
					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					/// <summary>
					/// Passing null hands null to the Item's Value setter; what the store does with
					/// it is decided outside this class.
					/// </summary>
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._0.Width> GetAccessor() => new Accessor<Bin.Columns._0.Width>();

					/// <summary>
					/// Key literal for the slot 0 width, separate from the display index key above.
					/// </summary>
					public static string Key = "Bin/Columns/0/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				/// <summary>
				/// On/Off leaf for slot 0. The text is what gets stored; TryParse and TypeValue
				/// convert it through the private _table, and SetValue(ToggleState) writes
				/// ToAlias().
				/// </summary>
				public class Visible
				{
					/// <summary>
					/// Raw text such as "On". TypeValue is the typed view of it and throws when the
					/// text is not in _table.
					/// </summary>
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						// key is assigned On before the check because C# requires an out parameter
						// to be set on every return path. A failed parse therefore still hands
						// back On, and a caller that ignores the bool reads stored "Maybe" as On.
						key = ToggleState.On;
						// ContainsValue scans the two values with default string equality, which
						// is ordinal and case-sensitive. "On" and "Off" pass; "on", " On" and ""
						// fail; null fails because no value in the table is null.
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						// Reverse lookup from text to enum. After the ContainsValue check a match
						// exists, so FirstOrDefault never falls back to its default pair here.
						// Example: "Off" yields ToggleState.Off.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							// Fetches Value once for parsing. On success the parsed enum is
							// returned and nothing is written back to the store.
							if (!TryParse(Value, out result))
							{
								// The message reads Value a second time, so it names the text
								// present at the moment of the throw. For stored "Yes" the message
								// is "No typed value for Yes".
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// Stores whatever ToAlias returns for the enum. TryParse only accepts "On"
						// and "Off", so a write here followed by TypeValue round-trips only if
						// ToAlias yields exactly those strings.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						// Bypasses _table, so any text is stored. Text other than "On" or "Off"
						// makes TypeValue throw until a valid value is written.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._0.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._0.Visible, ToggleState>();

					/// <summary>
					/// Key for slot 0 visibility, ending in "/Visible".
					/// </summary>
					public static string Key = "Bin/Columns/0/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Candidates come from the Item, not from _table. The list offered to callers
					/// and the set TryParse accepts therefore come from separate sources and can
					/// differ.
					/// </summary>
					public static IEnumerable<string> Candidates => Item.Candidates;
					/// <summary>
					/// Alias table for ToggleState with two entries. As a static field initializer
					/// it runs before any static member of this class is used, so TryParse can read
					/// it even though it is declared below. It is private, and nothing in this
					/// class modifies it after construction.
					/// </summary>
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 1, key prefix "Bin/Columns/1". Its members match slot 0 except for the key
			/// literals and type arguments.
			/// </summary>
			public class _1
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				/// <summary>
				/// Group key for slot 1. Group passes it to GetGroup on each read.
				/// </summary>
				public static string Key = "Bin/Columns/1";

				public class GroupAccessor : GroupAccessor<_1>
				{
					/// <summary>
					/// The DisplayIndex accessor for slot 1 names Bin.Columns._1.DisplayIndex. Its
					/// key comes only from that class's Key field.
					/// </summary>
					public Accessor<Bin.Columns._1.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._1.DisplayIndex>();
					public Accessor<Bin.Columns._1.Width> Width => new Accessor<Bin.Columns._1.Width>();
					public Accessor<Bin.Columns._1.Visible, ToggleState> Visible => new Accessor<Bin.Columns._1.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					/// <summary>
					/// SetValue(0) stores "0"; zero is formatted and accepted like any other int.
					/// </summary>
					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._1.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._1.DisplayIndex>();

					public static string Key = "Bin/Columns/1/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					/// <summary>
					/// Width for slot 1. A negative int such as -5 is formatted and stored without
					/// any bound check.
					/// </summary>
					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._1.Width> GetAccessor() => new Accessor<Bin.Columns._1.Width>();

					public static string Key = "Bin/Columns/1/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				/// <summary>
				/// Visibility for slot 1. It uses the same On/Off pairs as slot 0 but in its own
				/// private table, so editing one table does not affect the other.
				/// </summary>
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						// The failure default is On, the first entry of this slot's table.
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						// Maps text "On" back to ToggleState.On. The lambda compares strings with
						// ==, which for string is value equality, not reference equality.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							// For stored "Off" the getter returns ToggleState.Off; for empty text
							// TryParse fails and the getter throws InvalidOperationException.
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._1.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._1.Visible, ToggleState>();

					public static string Key = "Bin/Columns/1/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// The offered candidate strings are read from the Item each time, so they can
					/// change at run time while _table stays fixed.
					/// </summary>
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 2, prefix "Bin/Columns/2", with the same three leaves as the other slots.
			/// </summary>
			public class _2
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/2";

				public class GroupAccessor : GroupAccessor<_2>
				{
					public Accessor<Bin.Columns._2.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._2.DisplayIndex>();
					public Accessor<Bin.Columns._2.Width> Width => new Accessor<Bin.Columns._2.Width>();
					/// <summary>
					/// The Visible accessor carries ToggleState, so the typed accessor is tied to
					/// this leaf's enum.
					/// </summary>
					public Accessor<Bin.Columns._2.Visible, ToggleState> Visible => new Accessor<Bin.Columns._2.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// SetValue(int.MaxValue) stores "2147483647". The int overload only
						// formats the number, so there is no arithmetic to overflow.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._2.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._2.DisplayIndex>();

					public static string Key = "Bin/Columns/2/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						// The int overload writes 96 as "96", while this overload keeps "096"
						// exactly as typed. The two are different stored strings although they
						// parse to the same number.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._2.Width> GetAccessor() => new Accessor<Bin.Columns._2.Width>();

					public static string Key = "Bin/Columns/2/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						// An out value is set before the early return, so it is defined even when
						// the method returns false.
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						// Reached only when the text is in the table, so the Key of the found pair
						// is a real ToggleState and never the default of an empty result.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							// TryParse takes Value as read now; the getter has no fallback value,
							// so a caller that wants one should call TryParse with Value itself.
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// The enum overload passes through ToAlias, whose mapping is defined
						// outside this class, while parsing uses this class's _table.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._2.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._2.Visible, ToggleState>();

					public static string Key = "Bin/Columns/2/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Candidates depends on Item, so it performs a GetItem lookup on every read.
					/// </summary>
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 3, prefix "Bin/Columns/3".
			/// </summary>
			public class _3
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/3";

				public class GroupAccessor : GroupAccessor<_3>
				{
					public Accessor<Bin.Columns._3.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._3.DisplayIndex>();
					public Accessor<Bin.Columns._3.Width> Width => new Accessor<Bin.Columns._3.Width>();
					public Accessor<Bin.Columns._3.Visible, ToggleState> Visible => new Accessor<Bin.Columns._3.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(3) stores "3" under "Bin/Columns/3/DisplayIndex".
						// Nothing stops two slots from holding the same display index.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._3.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._3.DisplayIndex>();

					public static string Key = "Bin/Columns/3/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						// Stores the width text without trimming, so " 80" keeps its leading
						// space.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._3.Width> GetAccessor() => new Accessor<Bin.Columns._3.Width>();

					public static string Key = "Bin/Columns/3/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						// An unknown text such as "Hidden" makes this return false, with key left
						// at On.
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// Writes via a fresh GetItem lookup each time; this class keeps no
						// reference to the Item between calls.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._3.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._3.Visible, ToggleState>();

					public static string Key = "Bin/Columns/3/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Candidates returns an IEnumerable&lt;string&gt; straight from the Item; this
					/// class does not copy or filter it.
					/// </summary>
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 4, prefix "Bin/Columns/4".
			/// </summary>
			public class _4
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/4";

				public class GroupAccessor : GroupAccessor<_4>
				{
					public Accessor<Bin.Columns._4.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._4.DisplayIndex>();
					public Accessor<Bin.Columns._4.Width> Width => new Accessor<Bin.Columns._4.Width>();
					public Accessor<Bin.Columns._4.Visible, ToggleState> Visible => new Accessor<Bin.Columns._4.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Stores the decimal digits of the int; SetValue(4) gives "4".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._4.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._4.DisplayIndex>();

					public static string Key = "Bin/Columns/4/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(64) stores "64" under "Bin/Columns/4/Width".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._4.Width> GetAccessor() => new Accessor<Bin.Columns._4.Width>();

					public static string Key = "Bin/Columns/4/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						// The check is a linear scan of the two table values before the second
						// scan that finds the key.
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								// Throws InvalidOperationException rather than FormatException, so
								// callers catching parse errors need this type.
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						// Accepts any string, including ones that TryParse would reject.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._4.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._4.Visible, ToggleState>();

					public static string Key = "Bin/Columns/4/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Candidates is not used by TryParse; validation against it is left to
					/// callers.
					/// </summary>
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 5, prefix "Bin/Columns/5".
			/// </summary>
			public class _5
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/5";

				public class GroupAccessor : GroupAccessor<_5>
				{
					public Accessor<Bin.Columns._5.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._5.DisplayIndex>();
					public Accessor<Bin.Columns._5.Width> Width => new Accessor<Bin.Columns._5.Width>();
					public Accessor<Bin.Columns._5.Visible, ToggleState> Visible => new Accessor<Bin.Columns._5.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(5) writes "5" to "Bin/Columns/5/DisplayIndex".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._5.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._5.DisplayIndex>();

					public static string Key = "Bin/Columns/5/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(200) writes "200" to "Bin/Columns/5/Width".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._5.Width> GetAccessor() => new Accessor<Bin.Columns._5.Width>();

					public static string Key = "Bin/Columns/5/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						// On is the out value whenever the text is not exactly "On" or "Off".
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							// Value is read here and again for the message if the parse fails,
							// giving two store reads on the failure path.
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						// The string overload is the only way in this class to store text that is
						// not an alias of the enum.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._5.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._5.Visible, ToggleState>();

					public static string Key = "Bin/Columns/5/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 6, prefix "Bin/Columns/6".
			/// </summary>
			public class _6
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/6";

				public class GroupAccessor : GroupAccessor<_6>
				{
					public Accessor<Bin.Columns._6.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._6.DisplayIndex>();
					public Accessor<Bin.Columns._6.Width> Width => new Accessor<Bin.Columns._6.Width>();
					public Accessor<Bin.Columns._6.Visible, ToggleState> Visible => new Accessor<Bin.Columns._6.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(6) stores "6".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._6.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._6.DisplayIndex>();

					public static string Key = "Bin/Columns/6/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						// An empty string is stored as empty; a reader that parses it as an int
						// would fail.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._6.Width> GetAccessor() => new Accessor<Bin.Columns._6.Width>();

					public static string Key = "Bin/Columns/6/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						// "Off" maps to ToggleState.Off; "OFF" never reaches this line because the
						// ContainsValue check rejects it.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					/// <summary>
					/// Typed setter for slot 6; its stored text depends on ToAlias for ToggleState.
					/// </summary>
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._6.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._6.Visible, ToggleState>();

					public static string Key = "Bin/Columns/6/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Candidates is read from the Item on each access, not stored with the class.
					/// </summary>
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 7, prefix "Bin/Columns/7".
			/// </summary>
			public class _7
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/7";

				public class GroupAccessor : GroupAccessor<_7>
				{
					public Accessor<Bin.Columns._7.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._7.DisplayIndex>();
					public Accessor<Bin.Columns._7.Width> Width => new Accessor<Bin.Columns._7.Width>();
					public Accessor<Bin.Columns._7.Visible, ToggleState> Visible => new Accessor<Bin.Columns._7.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(7) stores "7" under "Bin/Columns/7/DisplayIndex".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._7.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._7.DisplayIndex>();

					public static string Key = "Bin/Columns/7/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(150) stores "150" under "Bin/Columns/7/Width".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._7.Width> GetAccessor() => new Accessor<Bin.Columns._7.Width>();

					public static string Key = "Bin/Columns/7/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						// null is rejected here, because no value in the table is null, so the
						// method returns false.
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								// The exception propagates to the caller of TypeValue; nothing
								// here catches it or writes a fallback to the store.
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._7.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._7.Visible, ToggleState>();

					public static string Key = "Bin/Columns/7/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					/// <summary>
					/// A separate two-entry table for slot 7; the same pairs are repeated in each
					/// Visible class.
					/// </summary>
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 8, prefix "Bin/Columns/8".
			/// </summary>
			public class _8
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/8";

				public class GroupAccessor : GroupAccessor<_8>
				{
					public Accessor<Bin.Columns._8.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._8.DisplayIndex>();
					public Accessor<Bin.Columns._8.Width> Width => new Accessor<Bin.Columns._8.Width>();
					public Accessor<Bin.Columns._8.Visible, ToggleState> Visible => new Accessor<Bin.Columns._8.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(8) stores "8".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._8.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._8.DisplayIndex>();

					public static string Key = "Bin/Columns/8/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						// Text overload for slot 8 width; the stored string is taken verbatim.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._8.Width> GetAccessor() => new Accessor<Bin.Columns._8.Width>();

					public static string Key = "Bin/Columns/8/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						// On is set first, so the out value is On whether the text is missing from
						// the table or maps to On.
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// Writes ToAlias() of the enum through a fresh GetItem lookup.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._8.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._8.Visible, ToggleState>();

					public static string Key = "Bin/Columns/8/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 9, prefix "Bin/Columns/9".
			/// </summary>
			public class _9
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/9";

				public class GroupAccessor : GroupAccessor<_9>
				{
					public Accessor<Bin.Columns._9.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._9.DisplayIndex>();
					public Accessor<Bin.Columns._9.Width> Width => new Accessor<Bin.Columns._9.Width>();
					public Accessor<Bin.Columns._9.Visible, ToggleState> Visible => new Accessor<Bin.Columns._9.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(9) stores "9" under "Bin/Columns/9/DisplayIndex".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._9.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._9.DisplayIndex>();

					public static string Key = "Bin/Columns/9/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(0) stores "0" as the slot 9 width; zero is not
						// rejected.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._9.Width> GetAccessor() => new Accessor<Bin.Columns._9.Width>();

					public static string Key = "Bin/Columns/9/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						// The match is found by comparing the stored text with each table value in
						// turn.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								// The message embeds the raw text, so an empty stored value gives
								// "No typed value for " with nothing after it.
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._9.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._9.Visible, ToggleState>();

					public static string Key = "Bin/Columns/9/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 10, the first two-digit slot. The key prefix is "Bin/Columns/10" and the class
			/// name is _10.
			/// </summary>
			public class _10
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				/// <summary>
				/// Group key "Bin/Columns/10"; the digits in the key and in the class name must
				/// agree by hand.
				/// </summary>
				public static string Key = "Bin/Columns/10";

				public class GroupAccessor : GroupAccessor<_10>
				{
					public Accessor<Bin.Columns._10.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._10.DisplayIndex>();
					public Accessor<Bin.Columns._10.Width> Width => new Accessor<Bin.Columns._10.Width>();
					public Accessor<Bin.Columns._10.Visible, ToggleState> Visible => new Accessor<Bin.Columns._10.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(10) stores "10".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._10.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._10.DisplayIndex>();

					public static string Key = "Bin/Columns/10/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._10.Width> GetAccessor() => new Accessor<Bin.Columns._10.Width>();

					public static string Key = "Bin/Columns/10/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						// Only an exact "On" or "Off" passes.
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// Stores ToAlias() for ToggleState under "Bin/Columns/10/Visible".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._10.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._10.Visible, ToggleState>();

					public static string Key = "Bin/Columns/10/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 11, prefix "Bin/Columns/11".
			/// </summary>
			public class _11
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/11";

				public class GroupAccessor : GroupAccessor<_11>
				{
					public Accessor<Bin.Columns._11.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._11.DisplayIndex>();
					public Accessor<Bin.Columns._11.Width> Width => new Accessor<Bin.Columns._11.Width>();
					public Accessor<Bin.Columns._11.Visible, ToggleState> Visible => new Accessor<Bin.Columns._11.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						// String overload for slot 11 display index, with no numeric check.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._11.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._11.DisplayIndex>();

					public static string Key = "Bin/Columns/11/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(11) stores "11" under "Bin/Columns/11/Width".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._11.Width> GetAccessor() => new Accessor<Bin.Columns._11.Width>();

					public static string Key = "Bin/Columns/11/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						// On is the out value for failed parses, as in the other ToggleState
						// leaves.
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								// Thrown when the stored text is outside this slot's table.
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._11.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._11.Visible, ToggleState>();

					public static string Key = "Bin/Columns/11/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 12, prefix "Bin/Columns/12".
			/// </summary>
			public class _12
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/12";

				public class GroupAccessor : GroupAccessor<_12>
				{
					public Accessor<Bin.Columns._12.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._12.DisplayIndex>();
					public Accessor<Bin.Columns._12.Width> Width => new Accessor<Bin.Columns._12.Width>();
					public Accessor<Bin.Columns._12.Visible, ToggleState> Visible => new Accessor<Bin.Columns._12.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(12) stores "12".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._12.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._12.DisplayIndex>();

					public static string Key = "Bin/Columns/12/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						// Stores the width text exactly as provided.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._12.Width> GetAccessor() => new Accessor<Bin.Columns._12.Width>();

					public static string Key = "Bin/Columns/12/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						// An unknown text returns false here, before the lookup runs.
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// The enum is written as its ToAlias() text, not as its numeric value.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._12.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._12.Visible, ToggleState>();

					public static string Key = "Bin/Columns/12/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 13, prefix "Bin/Columns/13".
			/// </summary>
			public class _13
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/13";

				public class GroupAccessor : GroupAccessor<_13>
				{
					public Accessor<Bin.Columns._13.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._13.DisplayIndex>();
					public Accessor<Bin.Columns._13.Width> Width => new Accessor<Bin.Columns._13.Width>();
					public Accessor<Bin.Columns._13.Visible, ToggleState> Visible => new Accessor<Bin.Columns._13.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(13) stores "13" under "Bin/Columns/13/DisplayIndex".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._13.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._13.DisplayIndex>();

					public static string Key = "Bin/Columns/13/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(250) stores "250" as the slot 13 width.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._13.Width> GetAccessor() => new Accessor<Bin.Columns._13.Width>();

					public static string Key = "Bin/Columns/13/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						// Returns the enum key whose alias equals the stored text.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// Writes the ToggleState alias for slot 13 visibility.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._13.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._13.Visible, ToggleState>();

					public static string Key = "Bin/Columns/13/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 14, prefix "Bin/Columns/14".
			/// </summary>
			public class _14
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/14";

				public class GroupAccessor : GroupAccessor<_14>
				{
					public Accessor<Bin.Columns._14.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._14.DisplayIndex>();
					public Accessor<Bin.Columns._14.Width> Width => new Accessor<Bin.Columns._14.Width>();
					public Accessor<Bin.Columns._14.Visible, ToggleState> Visible => new Accessor<Bin.Columns._14.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(14) stores "14".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._14.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._14.DisplayIndex>();

					public static string Key = "Bin/Columns/14/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						// Any string is stored, even one that does not parse as a number.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._14.Width> GetAccessor() => new Accessor<Bin.Columns._14.Width>();

					public static string Key = "Bin/Columns/14/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						// The check fails for "On " with a trailing space, because the comparison
						// is exact.
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								// No default value is returned here; an invalid stored text always
								// throws.
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._14.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._14.Visible, ToggleState>();

					public static string Key = "Bin/Columns/14/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 15, prefix "Bin/Columns/15".
			/// </summary>
			public class _15
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/15";

				public class GroupAccessor : GroupAccessor<_15>
				{
					public Accessor<Bin.Columns._15.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._15.DisplayIndex>();
					public Accessor<Bin.Columns._15.Width> Width => new Accessor<Bin.Columns._15.Width>();
					public Accessor<Bin.Columns._15.Visible, ToggleState> Visible => new Accessor<Bin.Columns._15.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(15) stores "15".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._15.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._15.DisplayIndex>();

					public static string Key = "Bin/Columns/15/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(100) stores "100" under "Bin/Columns/15/Width".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._15.Width> GetAccessor() => new Accessor<Bin.Columns._15.Width>();

					public static string Key = "Bin/Columns/15/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						// The out value starts as On so that it is defined before any return.
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// Typed write for slot 15 visibility via ToAlias().
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._15.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._15.Visible, ToggleState>();

					public static string Key = "Bin/Columns/15/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 16, prefix "Bin/Columns/16".
			/// </summary>
			public class _16
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/16";

				public class GroupAccessor : GroupAccessor<_16>
				{
					public Accessor<Bin.Columns._16.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._16.DisplayIndex>();
					public Accessor<Bin.Columns._16.Width> Width => new Accessor<Bin.Columns._16.Width>();
					public Accessor<Bin.Columns._16.Visible, ToggleState> Visible => new Accessor<Bin.Columns._16.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(16) stores "16".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._16.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._16.DisplayIndex>();

					public static string Key = "Bin/Columns/16/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						// Stores the text under "Bin/Columns/16/Width" without validation.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._16.Width> GetAccessor() => new Accessor<Bin.Columns._16.Width>();

					public static string Key = "Bin/Columns/16/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						// Returns false for text not in the table, leaving the out value at On.
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// Writes the ToggleState alias under "Bin/Columns/16/Visible".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._16.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._16.Visible, ToggleState>();

					public static string Key = "Bin/Columns/16/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 17, prefix "Bin/Columns/17".
			/// </summary>
			public class _17
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/Columns/17";

				public class GroupAccessor : GroupAccessor<_17>
				{
					public Accessor<Bin.Columns._17.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._17.DisplayIndex>();
					public Accessor<Bin.Columns._17.Width> Width => new Accessor<Bin.Columns._17.Width>();
					public Accessor<Bin.Columns._17.Visible, ToggleState> Visible => new Accessor<Bin.Columns._17.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(17) stores "17".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._17.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._17.DisplayIndex>();

					public static string Key = "Bin/Columns/17/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(90) stores "90" under "Bin/Columns/17/Width".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._17.Width> GetAccessor() => new Accessor<Bin.Columns._17.Width>();

					public static string Key = "Bin/Columns/17/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						// After a successful check, this finds the matching enum key for the text.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							// Parses the current Value; if that fails, the getter throws.
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._17.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._17.Visible, ToggleState>();

					public static string Key = "Bin/Columns/17/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// Slot 18, the last numbered column, prefix "Bin/Columns/18".
			/// </summary>
			public class _18
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				/// <summary>
				/// Group key for the last slot. The Columns GroupAccessor exposes it as _18.
				/// </summary>
				public static string Key = "Bin/Columns/18";

				public class GroupAccessor : GroupAccessor<_18>
				{
					public Accessor<Bin.Columns._18.DisplayIndex> DisplayIndex => new Accessor<Bin.Columns._18.DisplayIndex>();
					public Accessor<Bin.Columns._18.Width> Width => new Accessor<Bin.Columns._18.Width>();
					public Accessor<Bin.Columns._18.Visible, ToggleState> Visible => new Accessor<Bin.Columns._18.Visible, ToggleState>();
				}
				public class DisplayIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(18) stores "18" under "Bin/Columns/18/DisplayIndex".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._18.DisplayIndex> GetAccessor() => new Accessor<Bin.Columns._18.DisplayIndex>();

					public static string Key = "Bin/Columns/18/DisplayIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Width
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					public static void SetValue(int value)
					{
						// Example: SetValue(300) stores "300" under "Bin/Columns/18/Width".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._18.Width> GetAccessor() => new Accessor<Bin.Columns._18.Width>();

					public static string Key = "Bin/Columns/18/Width";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				public class Visible
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						// Same exact-match rule as the other Visible leaves: "On" or "Off" only.
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// Typed write for the last slot's visibility.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns._18.Visible, ToggleState> GetAccessor() => new Accessor<Bin.Columns._18.Visible, ToggleState>();

					public static string Key = "Bin/Columns/18/Visible";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Candidates for the last slot, read from its Item.
					/// </summary>
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}
			/// <summary>
			/// 取得コラムの並べ替え
			/// </summary>
			public class Sort
			{
				/// <summary>
				/// Group for the sort settings, key "Bin/Columns/Sort". It is a sibling of the
				/// numbered slots, not one of them.
				/// </summary>
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				/// <summary>
				/// Its keys share the "Bin/Columns" prefix with the numbered slots, but use the
				/// literal segment "Sort".
				/// </summary>
				public static string Key = "Bin/Columns/Sort";

				public class GroupAccessor : GroupAccessor<Sort>
				{
					/// <summary>
					/// ColumnIndex is a plain numeric leaf, so its accessor has no enum type.
					/// </summary>
					public Accessor<Bin.Columns.Sort.ColumnIndex> ColumnIndex => new Accessor<Bin.Columns.Sort.ColumnIndex>();
					/// <summary>
					/// Order carries BinColumnsSortOrder as the enum type of its accessor.
					/// </summary>
					public Accessor<Bin.Columns.Sort.Order, BinColumnsSortOrder> Order => new Accessor<Bin.Columns.Sort.Order, BinColumnsSortOrder>();
				}
				/// <summary>
				/// Numeric leaf for the sort column. The stored number is not checked against the
				/// slots _0 to _18, so out-of-range text is accepted here.
				/// </summary>
				public class ColumnIndex
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					/// <summary>
					/// Example: SetValue(3) stores "3" under "Bin/Columns/Sort/ColumnIndex".
					/// </summary>
					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					/// <summary>
					/// Text overload with no parse or range check.
					/// </summary>
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns.Sort.ColumnIndex> GetAccessor() => new Accessor<Bin.Columns.Sort.ColumnIndex>();

					public static string Key = "Bin/Columns/Sort/ColumnIndex";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				/// <summary>
				/// Sort direction leaf backed by BinColumnsSortOrder, with text aliases "Ascend"
				/// and "Descend".
				/// </summary>
				public class Order
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to BinColumnsSortOrder value
					/// </summary>
					public static bool TryParse(string value, out BinColumnsSortOrder key)
					{
						// The failure default is Ascend, the first entry of this table, so a
						// caller that ignores the bool reads unknown text as Ascend.
						key = BinColumnsSortOrder.Ascend;
						// An exact, case-sensitive match is needed: "ascend" and "Asc" both fail.
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						// Example: "Descend" maps to BinColumnsSortOrder.Descend.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static BinColumnsSortOrder TypeValue
					{
						get
						{
							BinColumnsSortOrder result;
							// Parses the stored text; if it is not in the table, the next line
							// throws.
							if (!TryParse(Value, out result))
							{
								// The message names the stored text, for example "No typed value
								// for Up".
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(BinColumnsSortOrder value)
					{
						// Stores ToAlias() for the sort order. TypeValue round-trips only if
						// ToAlias yields "Ascend" or "Descend".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						// Any text is stored, including values outside the table.
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.Columns.Sort.Order, BinColumnsSortOrder> GetAccessor() => new Accessor<Bin.Columns.Sort.Order, BinColumnsSortOrder>();

					public static string Key = "Bin/Columns/Sort/Order";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Candidates come from the Item, separately from this class's table.
					/// </summary>
					public static IEnumerable<string> Candidates => Item.Candidates;
					/// <summary>
					/// Two aliases; the table is private and initialized before first use of the
					/// class.
					/// </summary>
					private static Dictionary<BinColumnsSortOrder, string> _table = new Dictionary<BinColumnsSortOrder, string>
					{
						{ BinColumnsSortOrder.Ascend, "Ascend" },
						{ BinColumnsSortOrder.Descend, "Descend" },
					};
				}
			}
		}
		/// <summary>
		/// Group for the watched-folder settings, key "Bin/WatchFolder". It holds the Internal and
		/// External subgroups plus the TargetBin leaf.
		/// </summary>
		public class WatchFolder
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
			/// <summary>
			/// グループのアクセサを作成する。
			/// </summary>
			public static GroupAccessor GetAccessor() => new GroupAccessor();

			/// <summary>
			/// Group key; the subgroup keys repeat it as literal prefixes.
			/// </summary>
			public static string Key = "Bin/WatchFolder";

			public class GroupAccessor : GroupAccessor<WatchFolder>
			{
				/// <summary>
				/// Internal and External are groups, so they get their own GroupAccessor types.
				/// </summary>
				public Bin.WatchFolder.Internal.GroupAccessor Internal => new Bin.WatchFolder.Internal.GroupAccessor();
				public Bin.WatchFolder.External.GroupAccessor External => new Bin.WatchFolder.External.GroupAccessor();
				/// <summary>
				/// TargetBin is a plain string leaf directly under the watch-folder group.
				/// </summary>
				public Accessor<Bin.WatchFolder.TargetBin> TargetBin => new Accessor<Bin.WatchFolder.TargetBin>();
			}
			/// <summary>
			/// Subgroup "Bin/WatchFolder/Internal", holding a Mode toggle and four text leaves.
			/// </summary>
			public class Internal
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				/// <summary>
				/// Key for the Internal subgroup.
				/// </summary>
				public static string Key = "Bin/WatchFolder/Internal";

				public class GroupAccessor : GroupAccessor<Internal>
				{
					/// <summary>
					/// Only Mode has an enum accessor; Path, SharedName, UserName and Password are
					/// plain strings.
					/// </summary>
					public Accessor<Bin.WatchFolder.Internal.Mode, ToggleState> Mode => new Accessor<Bin.WatchFolder.Internal.Mode, ToggleState>();
					public Accessor<Bin.WatchFolder.Internal.Path> Path => new Accessor<Bin.WatchFolder.Internal.Path>();
					public Accessor<Bin.WatchFolder.Internal.SharedName> SharedName => new Accessor<Bin.WatchFolder.Internal.SharedName>();
					public Accessor<Bin.WatchFolder.Internal.UserName> UserName => new Accessor<Bin.WatchFolder.Internal.UserName>();
					public Accessor<Bin.WatchFolder.Internal.Password> Password => new Accessor<Bin.WatchFolder.Internal.Password>();
				}
				/// <summary>
				/// On/Off switch for the Internal subgroup, using the same parse and write pattern
				/// as the column visibility leaves.
				/// </summary>
				public class Mode
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						// The failure default is On, so unknown text reads as On if the bool is
						// ignored.
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						// Example: "Off" maps to ToggleState.Off.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							// Reads and parses the stored Mode text; if parsing fails, the getter
							// throws.
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						// Stores ToAlias() for ToggleState under "Bin/WatchFolder/Internal/Mode".
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.WatchFolder.Internal.Mode, ToggleState> GetAccessor() => new Accessor<Bin.WatchFolder.Internal.Mode, ToggleState>();

					public static string Key = "Bin/WatchFolder/Internal/Mode";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Candidates come from the Item for this Mode.
					/// </summary>
					public static IEnumerable<string> Candidates => Item.Candidates;
					/// <summary>
					/// A private On/Off table for Internal Mode, separate from the one in External
					/// Mode.
					/// </summary>
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
				/// <summary>
				/// Text leaf. Inside Internal the simple name Path binds to this nested class, so
				/// code placed here would have to qualify System.IO.Path.
				/// </summary>
				public class Path
				{
					/// <summary>
					/// Raw text read through GetValue on every access.
					/// </summary>
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Stores the path text exactly as given, with no normalization or existence
					/// check.
					/// </summary>
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.WatchFolder.Internal.Path> GetAccessor() => new Accessor<Bin.WatchFolder.Internal.Path>();

					public static string Key = "Bin/WatchFolder/Internal/Path";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				/// <summary>
				/// Text leaf under "Bin/WatchFolder/Internal/SharedName", stored as given.
				/// </summary>
				public class SharedName
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.WatchFolder.Internal.SharedName> GetAccessor() => new Accessor<Bin.WatchFolder.Internal.SharedName>();

					public static string Key = "Bin/WatchFolder/Internal/SharedName";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				/// <summary>
				/// Text leaf under "Bin/WatchFolder/Internal/UserName", stored as given.
				/// </summary>
				public class UserName
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.WatchFolder.Internal.UserName> GetAccessor() => new Accessor<Bin.WatchFolder.Internal.UserName>();

					public static string Key = "Bin/WatchFolder/Internal/UserName";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
				/// <summary>
				/// Text leaf under "Bin/WatchFolder/Internal/Password". It is read and written
				/// through the same plain Value path as the other string leaves.
				/// </summary>
				public class Password
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Assigns the given text to the Item's Value, like the other string setters.
					/// </summary>
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.WatchFolder.Internal.Password> GetAccessor() => new Accessor<Bin.WatchFolder.Internal.Password>();

					public static string Key = "Bin/WatchFolder/Internal/Password";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			/// <summary>
			/// Subgroup "Bin/WatchFolder/External", with two toggles and one path.
			/// </summary>
			public class External
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/WatchFolder/External";

				public class GroupAccessor : GroupAccessor<External>
				{
					/// <summary>
					/// Mode here is Bin.WatchFolder.External.Mode, a different class and key from
					/// Internal's Mode.
					/// </summary>
					public Accessor<Bin.WatchFolder.External.Mode, ToggleState> Mode => new Accessor<Bin.WatchFolder.External.Mode, ToggleState>();
					public Accessor<Bin.WatchFolder.External.Path> Path => new Accessor<Bin.WatchFolder.External.Path>();
					/// <summary>
					/// OfflineImport is a second toggle in this subgroup, with its own table.
					/// </summary>
					public Accessor<Bin.WatchFolder.External.OfflineImport, ToggleState> OfflineImport => new Accessor<Bin.WatchFolder.External.OfflineImport, ToggleState>();
				}
				/// <summary>
				/// On/Off switch for External, key "Bin/WatchFolder/External/Mode".
				/// </summary>
				public class Mode
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.WatchFolder.External.Mode, ToggleState> GetAccessor() => new Accessor<Bin.WatchFolder.External.Mode, ToggleState>();

					public static string Key = "Bin/WatchFolder/External/Mode";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}

				/// <summary>
				/// Text path under "Bin/WatchFolder/External/Path". Inside External, the name Path
				/// binds to this class.
				/// </summary>
				public class Path
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.WatchFolder.External.Path> GetAccessor() => new Accessor<Bin.WatchFolder.External.Path>();

					public static string Key = "Bin/WatchFolder/External/Path";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}

				/// <summary>
				/// Toggle under "Bin/WatchFolder/External/OfflineImport", with the same parse rules
				/// as Mode.
				/// </summary>
				public class OfflineImport
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						// The failure default is On.
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.WatchFolder.External.OfflineImport, ToggleState> GetAccessor() => new Accessor<Bin.WatchFolder.External.OfflineImport, ToggleState>();

					public static string Key = "Bin/WatchFolder/External/OfflineImport";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
			}

			/// <summary>
			/// Text leaf for the watch folder's target. Bin.FtpServer.TargetBin has the same class
			/// name but a different key, so the qualified name matters.
			/// </summary>
			public class TargetBin
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.WatchFolder.TargetBin> GetAccessor() => new Accessor<Bin.WatchFolder.TargetBin>();

				/// <summary>
				/// Key "Bin/WatchFolder/TargetBin".
				/// </summary>
				public static string Key = "Bin/WatchFolder/TargetBin";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}
		}
		/// <summary>
		/// Group for shared-folder settings, key "Bin/ShareFolder", with one toggle and two text
		/// leaves.
		/// </summary>
		public class ShareFolder
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
			/// <summary>
			/// グループのアクセサを作成する。
			/// </summary>
			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Bin/ShareFolder";

			public class GroupAccessor : GroupAccessor<ShareFolder>
			{
				/// <summary>
				/// LimitOperation is the only enum-backed leaf in this group.
				/// </summary>
				public Accessor<Bin.ShareFolder.LimitOperation, ToggleState> LimitOperation => new Accessor<Bin.ShareFolder.LimitOperation, ToggleState>();
				public Accessor<Bin.ShareFolder.UserName> UserName => new Accessor<Bin.ShareFolder.UserName>();
				public Accessor<Bin.ShareFolder.Password> Password => new Accessor<Bin.ShareFolder.Password>();
			}
			/// <summary>
			/// On/Off leaf under "Bin/ShareFolder/LimitOperation".
			/// </summary>
			public class LimitOperation
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
				/// <summary>
				/// Try convert current value to ToggleState value
				/// </summary>
				public static bool TryParse(string value, out ToggleState key)
				{
					// The failure default is On, the first table entry.
					key = ToggleState.On;
					if (!_table.ContainsValue(value))
					{
						return false;
					}
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}

				/// <summary>
				/// Get typed value, if fail to get, throws an exception
				/// </summary>
				public static ToggleState TypeValue
				{
					get
					{
						ToggleState result;
						if (!TryParse(Value, out result))
						{
							throw new InvalidOperationException($"No typed value for {Value}");
						}
						return result;
					}
				}
				public static void SetValue(ToggleState value)
				{
					// Stores ToAlias() for ToggleState.
					Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
				}
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}

				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.ShareFolder.LimitOperation, ToggleState> GetAccessor() => new Accessor<Bin.ShareFolder.LimitOperation, ToggleState>();

				public static string Key = "Bin/ShareFolder/LimitOperation";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				public static IEnumerable<string> Candidates => Item.Candidates;
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
				{
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" },
				};
			}
			/// <summary>
			/// Text leaf under "Bin/ShareFolder/UserName". Bin.WatchFolder.Internal.UserName has
			/// the same class name but a separate key.
			/// </summary>
			public class UserName
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.ShareFolder.UserName> GetAccessor() => new Accessor<Bin.ShareFolder.UserName>();

				public static string Key = "Bin/ShareFolder/UserName";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}

			/// <summary>
			/// Text leaf under "Bin/ShareFolder/Password", separate from the Internal watch-folder
			/// Password.
			/// </summary>
			public class Password
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
				/// <summary>
				/// Stores the text unchanged through the Item's Value setter.
				/// </summary>
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.ShareFolder.Password> GetAccessor() => new Accessor<Bin.ShareFolder.Password>();

				public static string Key = "Bin/ShareFolder/Password";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}
		}
		/// <summary>
		/// Group "Bin/FtpServer", holding two subgroups (LimitOnRecPlay and Command) and five
		/// leaves.
		/// </summary>
		public class FtpServer
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
			/// <summary>
			/// グループのアクセサを作成する。
			/// </summary>
			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Bin/FtpServer";

			/// <summary>
			/// Both subgroups get GroupAccessor types; the five leaves get one-argument Accessors,
			/// since none of them has an enum table.
			/// </summary>
			public class GroupAccessor : GroupAccessor<FtpServer>
			{
				public Bin.FtpServer.LimitOnRecPlay.GroupAccessor LimitOnRecPlay => new Bin.FtpServer.LimitOnRecPlay.GroupAccessor();
				public Bin.FtpServer.Command.GroupAccessor Command => new Bin.FtpServer.Command.GroupAccessor();
				public Accessor<Bin.FtpServer.TargetBin> TargetBin => new Accessor<Bin.FtpServer.TargetBin>();
				public Accessor<Bin.FtpServer.FtpUserName> FtpUserName => new Accessor<Bin.FtpServer.FtpUserName>();
				public Accessor<Bin.FtpServer.FtpPassword> FtpPassword => new Accessor<Bin.FtpServer.FtpPassword>();
				public Accessor<Bin.FtpServer.FtpMaxClients> FtpMaxClients => new Accessor<Bin.FtpServer.FtpMaxClients>();
				public Accessor<Bin.FtpServer.TextEncoding> TextEncoding => new Accessor<Bin.FtpServer.TextEncoding>();
			}
			/// <summary>
			/// Subgroup "Bin/FtpServer/LimitOnRecPlay", with a toggle and a numeric rate.
			/// </summary>
			public class LimitOnRecPlay
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/FtpServer/LimitOnRecPlay";

				public class GroupAccessor : GroupAccessor<LimitOnRecPlay>
				{
					public Accessor<Bin.FtpServer.LimitOnRecPlay.Mode, ToggleState> Mode => new Accessor<Bin.FtpServer.LimitOnRecPlay.Mode, ToggleState>();
					/// <summary>
					/// RateKbps is numeric text, so it has no enum type.
					/// </summary>
					public Accessor<Bin.FtpServer.LimitOnRecPlay.RateKbps> RateKbps => new Accessor<Bin.FtpServer.LimitOnRecPlay.RateKbps>();
				}
				/// <summary>
				/// On/Off toggle under "Bin/FtpServer/LimitOnRecPlay/Mode".
				/// </summary>
				public class Mode
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
					/// <summary>
					/// Try convert current value to ToggleState value
					/// </summary>
					public static bool TryParse(string value, out ToggleState key)
					{
						key = ToggleState.On;
						if (!_table.ContainsValue(value))
						{
							return false;
						}
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}

					/// <summary>
					/// Get typed value, if fail to get, throws an exception
					/// </summary>
					public static ToggleState TypeValue
					{
						get
						{
							ToggleState result;
							if (!TryParse(Value, out result))
							{
								throw new InvalidOperationException($"No typed value for {Value}");
							}
							return result;
						}
					}
					public static void SetValue(ToggleState value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}

					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.FtpServer.LimitOnRecPlay.Mode, ToggleState> GetAccessor() => new Accessor<Bin.FtpServer.LimitOnRecPlay.Mode, ToggleState>();

					public static string Key = "Bin/FtpServer/LimitOnRecPlay/Mode";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
				/// <summary>
				/// Numeric text leaf. The unit is taken from the name only; this class does not
				/// check the value or its range.
				/// </summary>
				public class RateKbps
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					/// <summary>
					/// Example: SetValue(512) stores "512" under
					/// "Bin/FtpServer/LimitOnRecPlay/RateKbps".
					/// </summary>
					public static void SetValue(int value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
					}
					public static void SetValue(string value)
					{
						Cytaria.Config.Config.Util.GetItem(Key).Value = value;
					}
					/// <summary>
					/// アクセサを作成する。
					/// </summary>
					public static Accessor<Bin.FtpServer.LimitOnRecPlay.RateKbps> GetAccessor() => new Accessor<Bin.FtpServer.LimitOnRecPlay.RateKbps>();

					public static string Key = "Bin/FtpServer/LimitOnRecPlay/RateKbps";

					public static int SettingLevel = 100;

					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			/// <summary>
			/// Subgroup "Bin/FtpServer/Command", holding the DELE and MKD subgroups.
			/// </summary>
			public class Command
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
				/// <summary>
				/// グループのアクセサを作成する。
				/// </summary>
				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Bin/FtpServer/Command";

				/// <summary>
				/// Both children are groups, so both accessors are GroupAccessor types.
				/// </summary>
				public class GroupAccessor : GroupAccessor<Command>
				{
					public Bin.FtpServer.Command.DELE.GroupAccessor DELE => new Bin.FtpServer.Command.DELE.GroupAccessor();
					public Bin.FtpServer.Command.MKD.GroupAccessor MKD => new Bin.FtpServer.Command.MKD.GroupAccessor();
				}
				/// <summary>
				/// Group "Bin/FtpServer/Command/DELE", holding the single enum leaf DELEMode.
				/// </summary>
				public class DELE
				{
					public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
					/// <summary>
					/// グループのアクセサを作成する。
					/// </summary>
					public static GroupAccessor GetAccessor() => new GroupAccessor();

					public static string Key = "Bin/FtpServer/Command/DELE";

					public class GroupAccessor : GroupAccessor<DELE>
					{
						public Accessor<Bin.FtpServer.Command.DELE.DELEMode, FtpServerDeleteMode> DELEMode => new Accessor<Bin.FtpServer.Command.DELE.DELEMode, FtpServerDeleteMode>();
					}
					/// <summary>
					/// Three-state leaf backed by FtpServerDeleteMode, with text aliases "Disable",
					/// "Recycle" and "Delete".
					/// </summary>
					public class DELEMode
					{
						public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
						/// <summary>
						/// Try convert current value to FtpServerDeleteMode value
						/// </summary>
						public static bool TryParse(string value, out FtpServerDeleteMode key)
						{
							// The failure default is Disable, the first entry of this table.
							key = FtpServerDeleteMode.Disable;
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// Example: "Recycle" maps to FtpServerDeleteMode.Recycle.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// Get typed value, if fail to get, throws an exception
						/// </summary>
						public static FtpServerDeleteMode TypeValue
						{
							get
							{
								FtpServerDeleteMode result;
								// Parses the stored text; "delete" in lower case fails and the
								// getter throws.
								if (!TryParse(Value, out result))
								{
									throw new InvalidOperationException($"No typed value for {Value}");
								}
								return result;
							}
						}
						public static void SetValue(FtpServerDeleteMode value)
						{
							// Stores ToAlias() for the delete mode. A round trip needs ToAlias to
							// return one of the three table strings.
							Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Cytaria.Config.Config.Util.GetItem(Key).Value = value;
						}

						/// <summary>
						/// アクセサを作成する。
						/// </summary>
						public static Accessor<Bin.FtpServer.Command.DELE.DELEMode, FtpServerDeleteMode> GetAccessor() => new Accessor<Bin.FtpServer.Command.DELE.DELEMode, FtpServerDeleteMode>();

						public static string Key = "Bin/FtpServer/Command/DELE/DELEMode";

						public static int SettingLevel = 100;

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
						public static IEnumerable<string> Candidates => Item.Candidates;
						/// <summary>
						/// A private table with three entries; it is the only leaf in this tree
						/// with more than two aliases.
						/// </summary>
						private static Dictionary<FtpServerDeleteMode, string> _table = new Dictionary<FtpServerDeleteMode, string>
						{
							{ FtpServerDeleteMode.Disable, "Disable" },
							{ FtpServerDeleteMode.Recycle, "Recycle" },
							{ FtpServerDeleteMode.Delete, "Delete" },
						};
					}
				}

				/// <summary>
				/// Group "Bin/FtpServer/Command/MKD", holding the single leaf MKDMode.
				/// </summary>
				public class MKD
				{
					public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
					/// <summary>
					/// グループのアクセサを作成する。
					/// </summary>
					public static GroupAccessor GetAccessor() => new GroupAccessor();

					public static string Key = "Bin/FtpServer/Command/MKD";

					public class GroupAccessor : GroupAccessor<MKD>
					{
						public Accessor<Bin.FtpServer.Command.MKD.MKDMode, FtpServerMkdirMode> MKDMode => new Accessor<Bin.FtpServer.Command.MKD.MKDMode, FtpServerMkdirMode>();
					}
					/// <summary>
					/// Two-state leaf backed by FtpServerMkdirMode, with aliases "Disable" and
					/// "Enable".
					/// </summary>
					public class MKDMode
					{
						public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
						/// <summary>
						/// Try convert current value to FtpServerMkdirMode value
						/// </summary>
						public static bool TryParse(string value, out FtpServerMkdirMode key)
						{
							// The failure default is Disable.
							key = FtpServerMkdirMode.Disable;
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// Get typed value, if fail to get, throws an exception
						/// </summary>
						public static FtpServerMkdirMode TypeValue
						{
							get
							{
								FtpServerMkdirMode result;
								if (!TryParse(Value, out result))
								{
									throw new InvalidOperationException($"No typed value for {Value}");
								}
								return result;
							}
						}
						public static void SetValue(FtpServerMkdirMode value)
						{
							Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
						}
						public static void SetValue(string value)
						{
							Cytaria.Config.Config.Util.GetItem(Key).Value = value;
						}

						/// <summary>
						/// アクセサを作成する。
						/// </summary>
						public static Accessor<Bin.FtpServer.Command.MKD.MKDMode, FtpServerMkdirMode> GetAccessor() => new Accessor<Bin.FtpServer.Command.MKD.MKDMode, FtpServerMkdirMode>();

						public static string Key = "Bin/FtpServer/Command/MKD/MKDMode";

						public static int SettingLevel = 100;

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
						public static IEnumerable<string> Candidates => Item.Candidates;
						/// <summary>
						/// A private two-entry table for FtpServerMkdirMode.
						/// </summary>
						private static Dictionary<FtpServerMkdirMode, string> _table = new Dictionary<FtpServerMkdirMode, string>
						{
							{ FtpServerMkdirMode.Disable, "Disable" },
							{ FtpServerMkdirMode.Enable, "Enable" },
						};
					}
				}
			}

			/// <summary>
			/// Text leaf under "Bin/FtpServer/TargetBin", distinct from Bin.WatchFolder.TargetBin.
			/// </summary>
			public class TargetBin
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.FtpServer.TargetBin> GetAccessor() => new Accessor<Bin.FtpServer.TargetBin>();

				public static string Key = "Bin/FtpServer/TargetBin";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}

			/// <summary>
			/// Text leaf under "Bin/FtpServer/FtpUserName", stored as given.
			/// </summary>
			public class FtpUserName
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.FtpServer.FtpUserName> GetAccessor() => new Accessor<Bin.FtpServer.FtpUserName>();

				public static string Key = "Bin/FtpServer/FtpUserName";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}

			/// <summary>
			/// Text leaf under "Bin/FtpServer/FtpPassword", read and written as plain Value text.
			/// </summary>
			public class FtpPassword
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.FtpServer.FtpPassword> GetAccessor() => new Accessor<Bin.FtpServer.FtpPassword>();

				public static string Key = "Bin/FtpServer/FtpPassword";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}

			/// <summary>
			/// Numeric text leaf. Zero or negative counts are not rejected here.
			/// </summary>
			public class FtpMaxClients
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				/// <summary>
				/// Example: SetValue(5) stores "5" under "Bin/FtpServer/FtpMaxClients".
				/// </summary>
				public static void SetValue(int value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToString();
				}
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.FtpServer.FtpMaxClients> GetAccessor() => new Accessor<Bin.FtpServer.FtpMaxClients>();

				public static string Key = "Bin/FtpServer/FtpMaxClients";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}

			/// <summary>
			/// Text leaf holding an encoding name. The text is not checked against any encoding
			/// list here.
			/// </summary>
			public class TextEncoding
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
				/// <summary>
				/// Stores the encoding text unchanged.
				/// </summary>
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}
				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.FtpServer.TextEncoding> GetAccessor() => new Accessor<Bin.FtpServer.TextEncoding>();

				public static string Key = "Bin/FtpServer/TextEncoding";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			}
		}
		/// <summary>
		/// Group "Bin/Browse", holding a single toggle.
		/// </summary>
		public class Browse
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
			/// <summary>
			/// グループのアクセサを作成する。
			/// </summary>
			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Bin/Browse";

			public class GroupAccessor : GroupAccessor<Browse>
			{
				public Accessor<Bin.Browse.KeepConnectMode, ToggleState> KeepConnectMode => new Accessor<Bin.Browse.KeepConnectMode, ToggleState>();
			}
			/// <summary>
			/// On/Off leaf under "Bin/Browse/KeepConnectMode".
			/// </summary>
			public class KeepConnectMode
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
				/// <summary>
				/// Try convert current value to ToggleState value
				/// </summary>
				public static bool TryParse(string value, out ToggleState key)
				{
					// The failure default is On.
					key = ToggleState.On;
					if (!_table.ContainsValue(value))
					{
						return false;
					}
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}

				/// <summary>
				/// Get typed value, if fail to get, throws an exception
				/// </summary>
				public static ToggleState TypeValue
				{
					get
					{
						ToggleState result;
						if (!TryParse(Value, out result))
						{
							throw new InvalidOperationException($"No typed value for {Value}");
						}
						return result;
					}
				}
				/// <summary>
				/// Stores ToAlias() for ToggleState.
				/// </summary>
				public static void SetValue(ToggleState value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
				}
				public static void SetValue(string value)
				{
					Cytaria.Config.Config.Util.GetItem(Key).Value = value;
				}

				/// <summary>
				/// アクセサを作成する。
				/// </summary>
				public static Accessor<Bin.Browse.KeepConnectMode, ToggleState> GetAccessor() => new Accessor<Bin.Browse.KeepConnectMode, ToggleState>();

				public static string Key = "Bin/Browse/KeepConnectMode";

				public static int SettingLevel = 100;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
				public static IEnumerable<string> Candidates => Item.Candidates;
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
				{
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" },
				};
			}
		}

		/// <summary>
		/// Root-level text leaf with key "Bin/Current"; it belongs to no subgroup.
		/// </summary>
		public class Current
		{
			/// <summary>
			/// Raw text read through GetValue on every access.
			/// </summary>
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
			public static void SetValue(string value)
			{
				Cytaria.Config.Config.Util.GetItem(Key).Value = value;
			}
			/// <summary>
			/// アクセサを作成する。
			/// </summary>
			public static Accessor<Bin.Current> GetAccessor() => new Accessor<Bin.Current>();

			/// <summary>
			/// Key "Bin/Current". It shares only the root prefix with Bin.Key.
			/// </summary>
			public static string Key = "Bin/Current";

			public static int SettingLevel = 100;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
		}
		/// <summary>
		/// Root-level leaf backed by BinDisplayMode, with text aliases "Thumbnail" and "List".
		/// </summary>
		public class DisplayMode
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
			/// <summary>
			/// Try convert current value to BinDisplayMode value
			/// </summary>
			public static bool TryParse(string value, out BinDisplayMode key)
			{
				// The failure default is Thumbnail, the first table entry, so unknown text reads
				// as Thumbnail if the bool is ignored.
				key = BinDisplayMode.Thumbnail;
				if (!_table.ContainsValue(value))
				{
					return false;
				}
				// Example: "List" maps to BinDisplayMode.List.
				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}

			/// <summary>
			/// Get typed value, if fail to get, throws an exception
			/// </summary>
			public static BinDisplayMode TypeValue
			{
				get
				{
					BinDisplayMode result;
					// Parses the stored text; empty or unknown text makes the getter throw.
					if (!TryParse(Value, out result))
					{
						throw new InvalidOperationException($"No typed value for {Value}");
					}
					return result;
				}
			}
			public static void SetValue(BinDisplayMode value)
			{
				// Stores ToAlias() for BinDisplayMode. A round trip needs it to return "Thumbnail"
				// or "List".
				Cytaria.Config.Config.Util.GetItem(Key).Value = value.ToAlias();
			}
			public static void SetValue(string value)
			{
				Cytaria.Config.Config.Util.GetItem(Key).Value = value;
			}

			/// <summary>
			/// アクセサを作成する。
			/// </summary>
			public static Accessor<Bin.DisplayMode, BinDisplayMode> GetAccessor() => new Accessor<Bin.DisplayMode, BinDisplayMode>();

			public static string Key = "Bin/DisplayMode";

			public static int SettingLevel = 100;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);
			/// <summary>
			/// Candidates come from the Item, separately from this class's table.
			/// </summary>
			public static IEnumerable<string> Candidates => Item.Candidates;
			/// <summary>
			/// A private two-entry table; its static initializer runs before TryParse can use it.
			/// </summary>
			private static Dictionary<BinDisplayMode, string> _table = new Dictionary<BinDisplayMode, string>
			{
				{ BinDisplayMode.Thumbnail, "Thumbnail" },
				{ BinDisplayMode.List, "List" },
			};
		}
	}
}

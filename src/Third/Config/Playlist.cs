/*
 * Maps every Playlist setting to a slash-separated key and sends each read and write through
 * Cytaria.Config.Config.Util. Group classes carry a Key, a Group lookup and a GroupAccessor whose
 * properties build accessors for their children. Leaf classes carry Value (the raw stored text),
 * Item, SetValue overloads, GetAccessor, Key and SettingLevel. Enumerated leaves also hold a
 * private _table of enum-to-text pairs, which TryParse and TypeValue use to turn stored text back
 * into the enum. The only state kept here is those static keys and tables; every Value, Item and
 * Group read asks Util again at call time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using Third.Config;

namespace Third.Config
{
/// <summary>
/// Root of the tree. Each nested class is either a group (Group, GetAccessor, Key and a
/// GroupAccessor) or a leaf (Value, Item, SetValue, GetAccessor, Key, SettingLevel). Each Key is
/// the slash-joined path of class names from here down.
/// </summary>
public class Playlist
{
	/// <summary>
	/// Expression-bodied, so each read calls GetGroup again with whatever Key holds at that moment;
	/// no group is cached in this class.
	/// </summary>
	public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

	/// <summary>
	/// Returns a new GroupAccessor on every call. The accessor declares no fields of its own, so
	/// separate instances behave alike.
	/// </summary>
	public static GroupAccessor GetAccessor() => new GroupAccessor();

	/// <summary>
	/// A plain public static field, not a const. Child keys do not read it: each one spells its
	/// whole path as a literal, so changing this string would not move "Playlist/View" or any other
	/// descendant.
	/// </summary>
	public static string Key = "Playlist";

	/// <summary>
	/// Navigation object for the root. Every property allocates a fresh child accessor on each
	/// read, so a chain such as GetAccessor().EventTemplate.Fadein builds two objects and keeps
	/// neither.
	/// </summary>
	public class GroupAccessor : GroupAccessor<Playlist>
	{
		public View.GroupAccessor View => new View.GroupAccessor();

		public PlaylistTemplate.GroupAccessor PlaylistTemplate => new PlaylistTemplate.GroupAccessor();

		public EventTemplate.GroupAccessor EventTemplate => new EventTemplate.GroupAccessor();

		public Thumbnail.GroupAccessor Thumbnail => new Thumbnail.GroupAccessor();

		public PlaceholderUser.GroupAccessor PlaceholderUser => new PlaceholderUser.GroupAccessor();

		public Placeholder.GroupAccessor Placeholder => new Placeholder.GroupAccessor();

		/// <summary>
		/// EventJumpTransition is the deepest branch reached from here, going down to items such as
		/// Individual/P3/MillisecondDuration five levels below the root.
		/// </summary>
		public EventJumpTransition.GroupAccessor EventJumpTransition => new EventJumpTransition.GroupAccessor();
	}
	/// <summary>
	/// Display settings: background colours for three event states, plus two groups that each wrap
	/// one on/off toggle.
	/// </summary>
	public class View
	{
		public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

		public static GroupAccessor GetAccessor() => new GroupAccessor();

		public static string Key = "Playlist/View";

		/// <summary>
		/// All three properties return group accessors, because ShowKeyboardShortcut and
		/// ShowProgressRate are groups holding a Mode leaf rather than bare leaves.
		/// </summary>
		public class GroupAccessor : GroupAccessor<View>
		{
			public BackColor.GroupAccessor BackColor => new BackColor.GroupAccessor();

			public ShowKeyboardShortcut.GroupAccessor ShowKeyboardShortcut => new ShowKeyboardShortcut.GroupAccessor();

			public ShowProgressRate.GroupAccessor ShowProgressRate => new ShowProgressRate.GroupAccessor();
		}

		/// <summary>
		/// Holds three sibling groups, CurrentEvent, NextEvent and SelectedEvent, with the same
		/// shape: a Mode toggle plus four integer items A, R, G and B. Only their keys differ, and
		/// they share no code, so a change to one has to be copied to the others.
		/// </summary>
		public class BackColor
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/View/BackColor";

			public class GroupAccessor : GroupAccessor<BackColor>
			{
				public CurrentEvent.GroupAccessor CurrentEvent => new CurrentEvent.GroupAccessor();

				public NextEvent.GroupAccessor NextEvent => new NextEvent.GroupAccessor();

				public SelectedEvent.GroupAccessor SelectedEvent => new SelectedEvent.GroupAccessor();
			}

			/// <summary>
			/// Five leaves under "Playlist/View/BackColor/CurrentEvent". Mode is an enumerated
			/// on/off item. A, R, G and B are numeric items whose values are stored as text.
			/// </summary>
			public class CurrentEvent
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Playlist/View/BackColor/CurrentEvent";

				public class GroupAccessor : GroupAccessor<CurrentEvent>
				{
					/// <summary>
					/// The two type arguments pair the leaf class with its enum, matching the
					/// leaf's TypeValue. The A, R, G and B properties use the one-argument form
					/// because those leaves have no enum table.
					/// </summary>
					public Accessor<CurrentEvent.Mode, ToggleState> Mode => new Accessor<CurrentEvent.Mode, ToggleState>();

					public Accessor<CurrentEvent.A> A => new Accessor<CurrentEvent.A>();

					public Accessor<CurrentEvent.R> R => new Accessor<CurrentEvent.R>();

					public Accessor<CurrentEvent.G> G => new Accessor<CurrentEvent.G>();

					public Accessor<CurrentEvent.B> B => new Accessor<CurrentEvent.B>();
				}

				/// <summary>
				/// Enumerated leaf. The stored value is text, and _table is the only thing here
				/// that converts between that text and ToggleState.
				/// </summary>
				public class Mode
				{
					/// <summary>
					/// Raw text fetched through Util on every access, for example "On". Nothing is
					/// parsed here; TypeValue gives the enum.
					/// </summary>
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					/// <summary>
					/// The attribute hides Item from debugger variable windows, so inspecting the
					/// class in a debugger does not evaluate the property and call GetItem.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					/// <summary>
					/// Comes from the config item, not from _table. TryParse accepts only _table's
					/// strings, whatever this list holds.
					/// </summary>
					public static IEnumerable<string> Candidates => Item.Candidates;

					/// <summary>
					/// Reverse lookup from stored text to enum. Example: "Off" passes
					/// ContainsValue, FirstOrDefault finds the pair (Off, "Off"), key becomes
					/// ToggleState.Off and the method returns true.
					/// </summary>
					public static bool TryParse(string? value, out ToggleState key)
					{
						// Pre-set to the first table entry because an out parameter must be
						// assigned on every path. On a false return the caller still sees
						// ToggleState.On, so the bool must be checked before key is trusted.
						key = ToggleState.On;

						// ContainsValue uses default string equality, which is ordinal and
						// case-sensitive, so "on" or "On " returns false. A null argument also
						// returns false, because no table value is null.
						if (!_table.ContainsValue(value)) return false;

						// A second linear pass over the two pairs. The check above ensures a
						// match, so the empty default pair never comes back, and because the
						// values are unique exactly one pair matches.
						key = _table.FirstOrDefault(s => s.Value == value).Key;

						return true;
					}

					/// <summary>
					/// Parses the current Value on each read. When the text is not in _table it
					/// throws InvalidOperationException instead of falling back to a default;
					/// stored "on" gives the message "No typed value for on".
					/// </summary>
					public static ToggleState TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

					/// <summary>
					/// Writes through ToAlias. TypeValue can read the result back only if ToAlias
					/// yields one of _table's strings.
					/// </summary>
					public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

					/// <summary>
					/// Stores any text, null included, without checking _table. An unknown string
					/// is accepted here and only shows up later, when TypeValue throws.
					/// </summary>
					public static void SetValue(string? value) => Item.Value = value;

					/// <summary>
					/// Builds the same accessor type that CurrentEvent.GroupAccessor.Mode builds,
					/// for callers that hold only the leaf class.
					/// </summary>
					public static Accessor<Mode, ToggleState> GetAccessor() => new Accessor<Mode, ToggleState>();

					/// <summary>
					/// Not built from CurrentEvent.Key, so editing either literal leaves the other
					/// unchanged.
					/// </summary>
					public static string Key = "Playlist/View/BackColor/CurrentEvent/Mode";
					/// <summary>
					/// Set to 100 on every leaf in this file; nothing shown here reads it.
					/// </summary>
					public static int SettingLevel = 100;
					/// <summary>
					/// Enum-to-text pairs that TryParse searches by value. To accept a new
					/// spelling, add a pair here. Each text must stay unique, or the reverse lookup
					/// would return only the first matching pair.
					/// </summary>
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
				/// <summary>
				/// Numeric leaf stored as text. There is no TryParse or TypeValue, so Value comes
				/// back as a string such as "255" and turning it into a number is left to the
				/// caller.
				/// </summary>
				public class A
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					/// <summary>
					/// Formats with int.ToString, so 255 is stored as "255". There is no range
					/// check, so -1 or 300 are stored just as given.
					/// </summary>
					public static void SetValue(int value) => Item.Value = value.ToString();

					/// <summary>
					/// Text overload. Nothing validates it, so non-numeric strings are stored too.
					/// </summary>
					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<A> GetAccessor() => new Accessor<A>();

					public static string Key = "Playlist/View/BackColor/CurrentEvent/A";
					public static int SettingLevel = 100;
				}
				/// <summary>
				/// Same pattern as A, under key "Playlist/View/BackColor/CurrentEvent/R".
				/// </summary>
				public class R
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<R> GetAccessor() => new Accessor<R>();

					public static string Key = "Playlist/View/BackColor/CurrentEvent/R";
					public static int SettingLevel = 100;
				}
				/// <summary>
				/// Same pattern as A, under key ".../CurrentEvent/G".
				/// </summary>
				public class G
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<G> GetAccessor() => new Accessor<G>();

					public static string Key = "Playlist/View/BackColor/CurrentEvent/G";
					public static int SettingLevel = 100;
				}
				/// <summary>
				/// Same pattern as A, under key ".../CurrentEvent/B".
				/// </summary>
				public class B
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<B> GetAccessor() => new Accessor<B>();

					public static string Key = "Playlist/View/BackColor/CurrentEvent/B";
					public static int SettingLevel = 100;
				}
			}

			/// <summary>
			/// Same five leaves as CurrentEvent, with every key rooted at
			/// "Playlist/View/BackColor/NextEvent" instead.
			/// </summary>
			public class NextEvent
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Playlist/View/BackColor/NextEvent";

				/// <summary>
				/// Mirrors CurrentEvent.GroupAccessor. Each property names NextEvent's own nested
				/// classes, so the accessors reach this group's keys.
				/// </summary>
				public class GroupAccessor : GroupAccessor<NextEvent>
				{
					public Accessor<NextEvent.Mode, ToggleState> Mode => new Accessor<NextEvent.Mode, ToggleState>();

					public Accessor<NextEvent.A> A => new Accessor<NextEvent.A>();

					public Accessor<NextEvent.R> R => new Accessor<NextEvent.R>();

					public Accessor<NextEvent.G> G => new Accessor<NextEvent.G>();

					public Accessor<NextEvent.B> B => new Accessor<NextEvent.B>();
				}

				/// <summary>
				/// On/off toggle for this state. It parses against its own private copy of the
				/// two-entry table.
				/// </summary>
				public class Mode
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static IEnumerable<string> Candidates => Item.Candidates;

					/// <summary>
					/// Same logic as CurrentEvent.Mode.TryParse: "On" gives true and
					/// ToggleState.On, while "ON" gives false with key still On.
					/// </summary>
					public static bool TryParse(string? value, out ToggleState key)
					{
						key = ToggleState.On;

						if (!_table.ContainsValue(value)) return false;

						key = _table.FirstOrDefault(s => s.Value == value).Key;

						return true;
					}

					/// <summary>
					/// Throws rather than substituting a default when the stored text is not "On"
					/// or "Off".
					/// </summary>
					public static ToggleState TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

					public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<Mode, ToggleState> GetAccessor() => new Accessor<Mode, ToggleState>();

					public static string Key = "Playlist/View/BackColor/NextEvent/Mode";
					public static int SettingLevel = 100;
					/// <summary>
					/// A separate dictionary instance from the other Mode tables. Editing it
					/// changes parsing for this key only.
					/// </summary>
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
				/// <summary>
				/// Numeric leaf. Both the int and string SetValue overloads end up as text in
				/// Item.Value.
				/// </summary>
				public class A
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					/// <summary>
					/// 0 is stored as "0". The stored string does not record which overload wrote
					/// it.
					/// </summary>
					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<A> GetAccessor() => new Accessor<A>();

					public static string Key = "Playlist/View/BackColor/NextEvent/A";
					public static int SettingLevel = 100;
				}
				/// <summary>
				/// Same pattern as A, keyed ".../NextEvent/R".
				/// </summary>
				public class R
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<R> GetAccessor() => new Accessor<R>();

					public static string Key = "Playlist/View/BackColor/NextEvent/R";
					public static int SettingLevel = 100;
				}
				/// <summary>
				/// Same pattern as A, keyed ".../NextEvent/G".
				/// </summary>
				public class G
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<G> GetAccessor() => new Accessor<G>();

					public static string Key = "Playlist/View/BackColor/NextEvent/G";
					public static int SettingLevel = 100;
				}
				/// <summary>
				/// Same pattern as A, keyed ".../NextEvent/B".
				/// </summary>
				public class B
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<B> GetAccessor() => new Accessor<B>();

					public static string Key = "Playlist/View/BackColor/NextEvent/B";
					public static int SettingLevel = 100;
				}
			}

			/// <summary>
			/// Third state group, with keys under "Playlist/View/BackColor/SelectedEvent"; same
			/// shape as the two groups above.
			/// </summary>
			public class SelectedEvent
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Playlist/View/BackColor/SelectedEvent";

				public class GroupAccessor : GroupAccessor<SelectedEvent>
				{
					public Accessor<SelectedEvent.Mode, ToggleState> Mode => new Accessor<SelectedEvent.Mode, ToggleState>();

					public Accessor<SelectedEvent.A> A => new Accessor<SelectedEvent.A>();

					public Accessor<SelectedEvent.R> R => new Accessor<SelectedEvent.R>();

					public Accessor<SelectedEvent.G> G => new Accessor<SelectedEvent.G>();

					public Accessor<SelectedEvent.B> B => new Accessor<SelectedEvent.B>();
				}

				/// <summary>
				/// Toggle leaf for this state; its TypeValue throws on any text other than "On" or
				/// "Off".
				/// </summary>
				public class Mode
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static IEnumerable<string> Candidates => Item.Candidates;

					/// <summary>
					/// Example: stored "Off" gives true and ToggleState.Off. An empty string gives
					/// false and leaves key at On.
					/// </summary>
					public static bool TryParse(string? value, out ToggleState key)
					{
						key = ToggleState.On;

						if (!_table.ContainsValue(value)) return false;

						key = _table.FirstOrDefault(s => s.Value == value).Key;

						return true;
					}

					public static ToggleState TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

					public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<Mode, ToggleState> GetAccessor() => new Accessor<Mode, ToggleState>();

					public static string Key = "Playlist/View/BackColor/SelectedEvent/Mode";
					public static int SettingLevel = 100;
					private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};
				}
				/// <summary>
				/// Numeric leaf keyed ".../SelectedEvent/A"; the value is read back only as text.
				/// </summary>
				public class A
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					/// <summary>
					/// No clamping: int.ToString writes any int, including values below 0 or above
					/// 255.
					/// </summary>
					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<A> GetAccessor() => new Accessor<A>();

					public static string Key = "Playlist/View/BackColor/SelectedEvent/A";
					public static int SettingLevel = 100;
				}
				/// <summary>
				/// Same pattern as A, keyed ".../SelectedEvent/R".
				/// </summary>
				public class R
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<R> GetAccessor() => new Accessor<R>();

					public static string Key = "Playlist/View/BackColor/SelectedEvent/R";
					public static int SettingLevel = 100;
				}
				/// <summary>
				/// Same pattern as A, keyed ".../SelectedEvent/G".
				/// </summary>
				public class G
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<G> GetAccessor() => new Accessor<G>();

					public static string Key = "Playlist/View/BackColor/SelectedEvent/G";
					public static int SettingLevel = 100;
				}
				/// <summary>
				/// Same pattern as A, keyed ".../SelectedEvent/B".
				/// </summary>
				public class B
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(int value) => Item.Value = value.ToString();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<B> GetAccessor() => new Accessor<B>();

					public static string Key = "Playlist/View/BackColor/SelectedEvent/B";
					public static int SettingLevel = 100;
				}
			}
		}

		/// <summary>
		/// Group wrapping a single Mode toggle, reached as
		/// View.GetAccessor().ShowKeyboardShortcut.Mode.
		/// </summary>
		public class ShowKeyboardShortcut
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/View/ShowKeyboardShortcut";

			public class GroupAccessor : GroupAccessor<ShowKeyboardShortcut>
			{
				public Accessor<ShowKeyboardShortcut.Mode, ToggleState> Mode => new Accessor<ShowKeyboardShortcut.Mode, ToggleState>();
			}

			/// <summary>
			/// Toggle leaf under "Playlist/View/ShowKeyboardShortcut". Its Candidates list and
			/// _table are separate sources, read by different members.
			/// </summary>
			public class Mode
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				/// <summary>
				/// Trace: "Off" is found in _table, so the method returns true with
				/// ToggleState.Off. "Yes" is not found, so it returns false with the preset On.
				/// </summary>
				public static bool TryParse(string? value, out ToggleState key)
				{
					key = ToggleState.On;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				/// <summary>
				/// Every read re-fetches Value and parses it, so a change written through SetValue
				/// shows up on the next read.
				/// </summary>
				public static ToggleState TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Mode, ToggleState> GetAccessor() => new Accessor<Mode, ToggleState>();

				public static string Key = "Playlist/View/ShowKeyboardShortcut/Mode";
				public static int SettingLevel = 100;
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
				{
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" },
				};
			}
		}

		/// <summary>
		/// Group wrapping a single Mode toggle, keyed "Playlist/View/ShowProgressRate".
		/// </summary>
		public class ShowProgressRate
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/View/ShowProgressRate";

			public class GroupAccessor : GroupAccessor<ShowProgressRate>
			{
				public Accessor<ShowProgressRate.Mode, ToggleState> Mode => new Accessor<ShowProgressRate.Mode, ToggleState>();
			}

			/// <summary>
			/// Toggle leaf with the same parse, write and throw rules as the other Mode leaves,
			/// under its own key.
			/// </summary>
			public class Mode
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				/// <summary>
				/// Returns false for null, for empty text and for any case variant of "On" or
				/// "Off".
				/// </summary>
				public static bool TryParse(string? value, out ToggleState key)
				{
					key = ToggleState.On;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				public static ToggleState TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Mode, ToggleState> GetAccessor() => new Accessor<Mode, ToggleState>();

				public static string Key = "Playlist/View/ShowProgressRate/Mode";
				public static int SettingLevel = 100;
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
				{
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" },
				};
			}
		}
	}
	/// <summary>
	/// Playlist defaults. Type chooses between the Normal and Timeline groups, and each of those
	/// has its own leaves. Inside this class the simple name Type means the nested class below, not
	/// System.Type.
	/// </summary>
	public class PlaylistTemplate
	{
		public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

		public static GroupAccessor GetAccessor() => new GroupAccessor();

		public static string Key = "Playlist/PlaylistTemplate";

		public class GroupAccessor : GroupAccessor<PlaylistTemplate>
		{
			public Normal.GroupAccessor Normal => new Normal.GroupAccessor();

			public Timeline.GroupAccessor Timeline => new Timeline.GroupAccessor();

			/// <summary>
			/// Type is a leaf sitting directly in this group, so this property returns a leaf
			/// accessor next to the two sub-group accessors.
			/// </summary>
			public Accessor<PlaylistTemplate.Type, PlaylistType> Type => new Accessor<PlaylistTemplate.Type, PlaylistType>();
		}

		/// <summary>
		/// Two leaves: TimeCodeSource is enumerated, and StartTimeHMS is free text.
		/// </summary>
		public class Normal
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/PlaylistTemplate/Normal";

			public class GroupAccessor : GroupAccessor<Normal>
			{
				public Accessor<Normal.TimeCodeSource, PlaylistTimecode> TimeCodeSource => new Accessor<Normal.TimeCodeSource, PlaylistTimecode>();

				public Accessor<Normal.StartTimeHMS> StartTimeHMS => new Accessor<Normal.StartTimeHMS>();
			}

			/// <summary>
			/// Enumerated leaf with a three-entry table, keyed
			/// "Playlist/PlaylistTemplate/Normal/TimeCodeSource".
			/// </summary>
			public class TimeCodeSource
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				/// <summary>
				/// Scans at most three pairs. Example: "Derived" gives true and
				/// PlaylistTimecode.Derived; an unknown string gives false with key left at Source.
				/// </summary>
				public static bool TryParse(string? value, out PlaylistTimecode key)
				{
					key = PlaylistTimecode.Source;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				public static PlaylistTimecode TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(PlaylistTimecode value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				/// <summary>
				/// Written as Normal.TimeCodeSource; inside Normal the bare name resolves to this
				/// same class, so both forms name one type.
				/// </summary>
				public static Accessor<Normal.TimeCodeSource, PlaylistTimecode> GetAccessor() => new Accessor<Normal.TimeCodeSource, PlaylistTimecode>();

				public static string Key = "Playlist/PlaylistTemplate/Normal/TimeCodeSource";
				public static int SettingLevel = 100;
				/// <summary>
				/// Order does not affect lookup, only which entry TryParse presets: the key starts
				/// at the first listed member, Source.
				/// </summary>
				private static Dictionary<PlaylistTimecode, string> _table = new Dictionary<PlaylistTimecode, string>
				{
					{ PlaylistTimecode.Source, "Source" },
					{ PlaylistTimecode.Direct, "Direct" },
					{ PlaylistTimecode.Derived, "Derived" },
				};
			}
			/// <summary>
			/// Only a string setter: no int overload and no parser, so whatever format callers
			/// write is what Value returns.
			/// </summary>
			public class StartTimeHMS
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Normal.StartTimeHMS> GetAccessor() => new Accessor<Normal.StartTimeHMS>();

				/// <summary>
				/// Has the same leaf name as Timeline.StartTimeHMS but its own key; the two classes
				/// share nothing.
				/// </summary>
				public static string Key = "Playlist/PlaylistTemplate/Normal/StartTimeHMS";
				public static int SettingLevel = 100;
			}
		}

		/// <summary>
		/// Two free-text leaves, DurationHMS and StartTimeHMS, under
		/// "Playlist/PlaylistTemplate/Timeline".
		/// </summary>
		public class Timeline
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/PlaylistTemplate/Timeline";

			public class GroupAccessor : GroupAccessor<Timeline>
			{
				public Accessor<Timeline.DurationHMS> DurationHMS => new Accessor<Timeline.DurationHMS>();

				public Accessor<Timeline.StartTimeHMS> StartTimeHMS => new Accessor<Timeline.StartTimeHMS>();
			}

			/// <summary>
			/// Free-text leaf; neither setter nor Value checks the format of the text.
			/// </summary>
			public class DurationHMS
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Timeline.DurationHMS> GetAccessor() => new Accessor<Timeline.DurationHMS>();

				public static string Key = "Playlist/PlaylistTemplate/Timeline/DurationHMS";
				public static int SettingLevel = 100;
			}
			/// <summary>
			/// A separate class from Normal.StartTimeHMS. GetAccessor names Timeline.StartTimeHMS
			/// explicitly so the accessor is tied to this key.
			/// </summary>
			public class StartTimeHMS
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Timeline.StartTimeHMS> GetAccessor() => new Accessor<Timeline.StartTimeHMS>();

				public static string Key = "Playlist/PlaylistTemplate/Timeline/StartTimeHMS";
				public static int SettingLevel = 100;
			}
		}

		/// <summary>
		/// Leaf named Type that selects the playlist kind. Its two-entry table maps "Normal" and
		/// "Timeline".
		/// </summary>
		public class Type
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			public static IEnumerable<string> Candidates => Item.Candidates;

			/// <summary>
			/// "Timeline" gives true and PlaylistType.Timeline. "timeline" gives false, with key
			/// left at Normal.
			/// </summary>
			public static bool TryParse(string? value, out PlaylistType key)
			{
				key = PlaylistType.Normal;

				if (!_table.ContainsValue(value)) return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;

				return true;
			}

			public static PlaylistType TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

			public static void SetValue(PlaylistType value) => Item.Value = value.ToAlias();

			public static void SetValue(string? value) => Item.Value = value;

			/// <summary>
			/// The class is written as PlaylistTemplate.Type so the return type reads as this leaf
			/// and not as System.Type.
			/// </summary>
			public static Accessor<PlaylistTemplate.Type, PlaylistType> GetAccessor() => new Accessor<PlaylistTemplate.Type, PlaylistType>();

			public static string Key = "Playlist/PlaylistTemplate/Type";
			public static int SettingLevel = 100;
			/// <summary>
			/// Parsing accepts exactly these two strings; any other stored text makes TypeValue
			/// throw.
			/// </summary>
			private static Dictionary<PlaylistType, string> _table = new Dictionary<PlaylistType, string>
			{
				{ PlaylistType.Normal, "Normal" },
				{ PlaylistType.Timeline, "Timeline" },
			};
		}
	}
	/// <summary>
	/// Per-event defaults in four groups: GPIOut, Fadein, Fadeout and EndAction.
	/// </summary>
	public class EventTemplate
	{
		public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

		public static GroupAccessor GetAccessor() => new GroupAccessor();

		public static string Key = "Playlist/EventTemplate";

		public class GroupAccessor : GroupAccessor<EventTemplate>
		{
			public GPIOut.GroupAccessor GPIOut => new GPIOut.GroupAccessor();

			public Fadein.GroupAccessor Fadein => new Fadein.GroupAccessor();

			public Fadeout.GroupAccessor Fadeout => new Fadeout.GroupAccessor();

			public EndAction.GroupAccessor EndAction => new EndAction.GroupAccessor();
		}

		/// <summary>
		/// A Mode toggle plus three numeric leaves: Number, Timing and Offset.
		/// </summary>
		public class GPIOut
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/EventTemplate/GPIOut";

			public class GroupAccessor : GroupAccessor<GPIOut>
			{
				public Accessor<GPIOut.Mode, ToggleState> Mode => new Accessor<GPIOut.Mode, ToggleState>();

				public Accessor<GPIOut.Number> Number => new Accessor<GPIOut.Number>();

				public Accessor<GPIOut.Timing> Timing => new Accessor<GPIOut.Timing>();

				public Accessor<GPIOut.Offset> Offset => new Accessor<GPIOut.Offset>();
			}

			/// <summary>
			/// Toggle leaf keyed "Playlist/EventTemplate/GPIOut/Mode".
			/// </summary>
			public class Mode
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				/// <summary>
				/// The same two-step lookup as every other toggle: a membership test, then a search
				/// for the pair that holds the text.
				/// </summary>
				public static bool TryParse(string? value, out ToggleState key)
				{
					key = ToggleState.On;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				public static ToggleState TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<GPIOut.Mode, ToggleState> GetAccessor() => new Accessor<GPIOut.Mode, ToggleState>();

				public static string Key = "Playlist/EventTemplate/GPIOut/Mode";
				public static int SettingLevel = 100;
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
				{
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" },
				};
			}
			/// <summary>
			/// Numeric leaf stored as text; Value returns it unparsed.
			/// </summary>
			public class Number
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				/// <summary>
				/// Any int is formatted and stored, with no bounds check.
				/// </summary>
				public static void SetValue(int value) => Item.Value = value.ToString();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<GPIOut.Number> GetAccessor() => new Accessor<GPIOut.Number>();

				public static string Key = "Playlist/EventTemplate/GPIOut/Number";
				public static int SettingLevel = 100;
			}
			/// <summary>
			/// Numeric leaf keyed ".../GPIOut/Timing", with the same text storage as Number.
			/// </summary>
			public class Timing
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static void SetValue(int value) => Item.Value = value.ToString();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<GPIOut.Timing> GetAccessor() => new Accessor<GPIOut.Timing>();

				public static string Key = "Playlist/EventTemplate/GPIOut/Timing";
				public static int SettingLevel = 100;
			}
			/// <summary>
			/// Numeric leaf. The int overload accepts negatives, storing whatever int.ToString
			/// produces for them.
			/// </summary>
			public class Offset
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static void SetValue(int value) => Item.Value = value.ToString();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<GPIOut.Offset> GetAccessor() => new Accessor<GPIOut.Offset>();

				public static string Key = "Playlist/EventTemplate/GPIOut/Offset";
				public static int SettingLevel = 100;
			}
		}

		/// <summary>
		/// Three leaves: a Mode toggle, a Color chosen from FadeColor, and a numeric Duration.
		/// </summary>
		public class Fadein
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/EventTemplate/Fadein";

			public class GroupAccessor : GroupAccessor<Fadein>
			{
				public Accessor<Fadein.Mode, ToggleState> Mode => new Accessor<Fadein.Mode, ToggleState>();

				public Accessor<Fadein.Color, FadeColor> Color => new Accessor<Fadein.Color, FadeColor>();

				public Accessor<Fadein.Duration> Duration => new Accessor<Fadein.Duration>();
			}

			/// <summary>
			/// Toggle leaf keyed "Playlist/EventTemplate/Fadein/Mode".
			/// </summary>
			public class Mode
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				public static bool TryParse(string? value, out ToggleState key)
				{
					key = ToggleState.On;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				public static ToggleState TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Fadein.Mode, ToggleState> GetAccessor() => new Accessor<Fadein.Mode, ToggleState>();

				public static string Key = "Playlist/EventTemplate/Fadein/Mode";
				public static int SettingLevel = 100;
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
				{
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" },
				};
			}
			/// <summary>
			/// Second enumerated leaf in this group, with a two-entry FadeColor table.
			/// </summary>
			public class Color
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				/// <summary>
				/// "White" gives true and FadeColor.White. Anything else gives false with key left
				/// at Black.
				/// </summary>
				public static bool TryParse(string? value, out FadeColor key)
				{
					key = FadeColor.Black;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				public static FadeColor TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(FadeColor value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Fadein.Color, FadeColor> GetAccessor() => new Accessor<Fadein.Color, FadeColor>();

				public static string Key = "Playlist/EventTemplate/Fadein/Color";
				public static int SettingLevel = 100;
				/// <summary>
				/// The only two texts that TypeValue accepts for this key.
				/// </summary>
				private static Dictionary<FadeColor, string> _table = new Dictionary<FadeColor, string>
				{
					{ FadeColor.Black, "Black" },
					{ FadeColor.White, "White" },
				};
			}
			/// <summary>
			/// Numeric leaf; its int overload stores values such as 30 as "30".
			/// </summary>
			public class Duration
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static void SetValue(int value) => Item.Value = value.ToString();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Fadein.Duration> GetAccessor() => new Accessor<Fadein.Duration>();

				public static string Key = "Playlist/EventTemplate/Fadein/Duration";
				public static int SettingLevel = 100;
			}
		}

		/// <summary>
		/// Mirror of Fadein with keys under "Playlist/EventTemplate/Fadeout". Its Mode and Color
		/// tables are separate instances from Fadein's.
		/// </summary>
		public class Fadeout
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/EventTemplate/Fadeout";

			public class GroupAccessor : GroupAccessor<Fadeout>
			{
				public Accessor<Fadeout.Mode, ToggleState> Mode => new Accessor<Fadeout.Mode, ToggleState>();

				public Accessor<Fadeout.Color, FadeColor> Color => new Accessor<Fadeout.Color, FadeColor>();

				public Accessor<Fadeout.Duration> Duration => new Accessor<Fadeout.Duration>();
			}

			/// <summary>
			/// Toggle leaf keyed ".../Fadeout/Mode".
			/// </summary>
			public class Mode
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				public static bool TryParse(string? value, out ToggleState key)
				{
					key = ToggleState.On;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				public static ToggleState TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Fadeout.Mode, ToggleState> GetAccessor() => new Accessor<Fadeout.Mode, ToggleState>();

				public static string Key = "Playlist/EventTemplate/Fadeout/Mode";
				public static int SettingLevel = 100;
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
				{
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" },
				};
			}
			/// <summary>
			/// FadeColor leaf keyed ".../Fadeout/Color".
			/// </summary>
			public class Color
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				/// <summary>
				/// Same behaviour as Fadein.Color.TryParse, applied to this key's stored text.
				/// </summary>
				public static bool TryParse(string? value, out FadeColor key)
				{
					key = FadeColor.Black;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				public static FadeColor TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(FadeColor value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Fadeout.Color, FadeColor> GetAccessor() => new Accessor<Fadeout.Color, FadeColor>();

				public static string Key = "Playlist/EventTemplate/Fadeout/Color";
				public static int SettingLevel = 100;
				private static Dictionary<FadeColor, string> _table = new Dictionary<FadeColor, string>
				{
					{ FadeColor.Black, "Black" },
					{ FadeColor.White, "White" },
				};
			}
			/// <summary>
			/// Numeric leaf keyed ".../Fadeout/Duration".
			/// </summary>
			public class Duration
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static void SetValue(int value) => Item.Value = value.ToString();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Fadeout.Duration> GetAccessor() => new Accessor<Fadeout.Duration>();

				public static string Key = "Playlist/EventTemplate/Fadeout/Duration";
				public static int SettingLevel = 100;
			}
		}

		/// <summary>
		/// Group wrapping one Mode leaf that selects an EventEndAction.
		/// </summary>
		public class EndAction
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/EventTemplate/EndAction";

			public class GroupAccessor : GroupAccessor<EndAction>
			{
				public Accessor<EndAction.Mode, EventEndAction> Mode => new Accessor<EndAction.Mode, EventEndAction>();
			}

			/// <summary>
			/// Enumerated leaf with the largest table in EventTemplate: seven entries.
			/// </summary>
			public class Mode
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				/// <summary>
				/// Scans up to seven pairs twice. Example: "FreezeOnLastFrame" gives true and
				/// EventEndAction.FreezeOnLastFrame. A failed lookup leaves key at None.
				/// </summary>
				public static bool TryParse(string? value, out EventEndAction key)
				{
					key = EventEndAction.None;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				public static EventEndAction TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(EventEndAction value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<EndAction.Mode, EventEndAction> GetAccessor() => new Accessor<EndAction.Mode, EventEndAction>();

				public static string Key = "Playlist/EventTemplate/EndAction/Mode";
				public static int SettingLevel = 100;
				/// <summary>
				/// The texts here match the member names, but matching is still done against these
				/// strings, so renaming a member does not change what text is accepted.
				/// </summary>
				private static Dictionary<EventEndAction, string> _table = new Dictionary<EventEndAction, string>
				{
					{ EventEndAction.None, "None" },
					{ EventEndAction.Loop, "Loop" },
					{ EventEndAction.ShowBlack, "ShowBlack" },
					{ EventEndAction.ShowWhite, "ShowWhite" },
					{ EventEndAction.FreezeOnLastFrame, "FreezeOnLastFrame" },
					{ EventEndAction.FreezeOnNextEventFirstFrame, "FreezeOnNextEventFirstFrame" },
					{ EventEndAction.ShowEtoE, "ShowEtoE" },
				};
			}
		}
	}
	/// <summary>
	/// Group holding one enumerated leaf, Position.
	/// </summary>
	public class Thumbnail
	{
		public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

		public static GroupAccessor GetAccessor() => new GroupAccessor();

		public static string Key = "Playlist/Thumbnail";

		public class GroupAccessor : GroupAccessor<Thumbnail>
		{
			public Accessor<Thumbnail.Position, PlaylistThumbnailEvent> Position => new Accessor<Thumbnail.Position, PlaylistThumbnailEvent>();
		}

		/// <summary>
		/// Enumerated leaf over PlaylistThumbnailEvent, keyed "Playlist/Thumbnail/Position".
		/// </summary>
		public class Position
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			public static IEnumerable<string> Candidates => Item.Candidates;

			/// <summary>
			/// "AnyEvent" gives true and AnyEvent. A failed lookup leaves key at FirstEvent.
			/// </summary>
			public static bool TryParse(string? value, out PlaylistThumbnailEvent key)
			{
				key = PlaylistThumbnailEvent.FirstEvent;

				if (!_table.ContainsValue(value)) return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;

				return true;
			}

			public static PlaylistThumbnailEvent TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

			public static void SetValue(PlaylistThumbnailEvent value) => Item.Value = value.ToAlias();

			public static void SetValue(string? value) => Item.Value = value;

			public static Accessor<Thumbnail.Position, PlaylistThumbnailEvent> GetAccessor() => new Accessor<Thumbnail.Position, PlaylistThumbnailEvent>();

			public static string Key = "Playlist/Thumbnail/Position";
			public static int SettingLevel = 100;
			/// <summary>
			/// Two pairs; TypeValue throws on any other stored text.
			/// </summary>
			private static Dictionary<PlaylistThumbnailEvent, string> _table = new Dictionary<PlaylistThumbnailEvent, string>
			{
				{ PlaylistThumbnailEvent.FirstEvent, "FirstEvent" },
				{ PlaylistThumbnailEvent.AnyEvent, "AnyEvent" },
			};
		}
	}
	/// <summary>
	/// Mixes a sub-group, Replace, with two leaves sitting directly in this group.
	/// </summary>
	public class PlaceholderUser
	{
		public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

		public static GroupAccessor GetAccessor() => new GroupAccessor();

		public static string Key = "Playlist/PlaceholderUser";

		/// <summary>
		/// Replace returns a group accessor, while DurationHMS and ShowEventPropertyOnInsert return
		/// leaf accessors.
		/// </summary>
		public class GroupAccessor : GroupAccessor<PlaceholderUser>
		{
			public Replace.GroupAccessor Replace => new Replace.GroupAccessor();

			public Accessor<PlaceholderUser.DurationHMS> DurationHMS => new Accessor<PlaceholderUser.DurationHMS>();

			public Accessor<PlaceholderUser.ShowEventPropertyOnInsert, ToggleState> ShowEventPropertyOnInsert => new Accessor<PlaceholderUser.ShowEventPropertyOnInsert, ToggleState>();
		}

		public class Replace
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/PlaceholderUser/Replace";

			public class GroupAccessor : GroupAccessor<Replace>
			{
				public Accessor<Replace.InLongerThanTarget, PlaceholderReplaceMethod> InLongerThanTarget => new Accessor<Replace.InLongerThanTarget, PlaceholderReplaceMethod>();
			}

			/// <summary>
			/// Enumerated leaf over PlaceholderReplaceMethod, with a three-entry table.
			/// </summary>
			public class InLongerThanTarget
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				/// <summary>
				/// "DurationAlignMarkOut" gives true and that member. A failed lookup leaves key at
				/// UseMaterialDuration.
				/// </summary>
				public static bool TryParse(string? value, out PlaceholderReplaceMethod key)
				{
					key = PlaceholderReplaceMethod.UseMaterialDuration;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				public static PlaceholderReplaceMethod TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(PlaceholderReplaceMethod value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Replace.InLongerThanTarget, PlaceholderReplaceMethod> GetAccessor() => new Accessor<Replace.InLongerThanTarget, PlaceholderReplaceMethod>();

				public static string Key = "Playlist/PlaceholderUser/Replace/InLongerThanTarget";
				public static int SettingLevel = 100;
				/// <summary>
				/// Parsing accepts exactly these three strings.
				/// </summary>
				private static Dictionary<PlaceholderReplaceMethod, string> _table = new Dictionary<PlaceholderReplaceMethod, string>
				{
					{ PlaceholderReplaceMethod.UseMaterialDuration, "UseMaterialDuration" },
					{ PlaceholderReplaceMethod.DurationAlignMarkIn, "DurationAlignMarkIn" },
					{ PlaceholderReplaceMethod.DurationAlignMarkOut, "DurationAlignMarkOut" },
				};
			}
		}

		/// <summary>
		/// Free-text leaf with only a string setter.
		/// </summary>
		public class DurationHMS
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			public static void SetValue(string? value) => Item.Value = value;

			public static Accessor<PlaceholderUser.DurationHMS> GetAccessor() => new Accessor<PlaceholderUser.DurationHMS>();

			public static string Key = "Playlist/PlaceholderUser/DurationHMS";
			public static int SettingLevel = 100;
		}
		/// <summary>
		/// Toggle leaf sitting directly under PlaceholderUser rather than in a group of its own.
		/// </summary>
		public class ShowEventPropertyOnInsert
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			public static IEnumerable<string> Candidates => Item.Candidates;

			/// <summary>
			/// The same on/off reverse lookup used by the Mode leaves.
			/// </summary>
			public static bool TryParse(string? value, out ToggleState key)
			{
				key = ToggleState.On;

				if (!_table.ContainsValue(value)) return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;

				return true;
			}

			public static ToggleState TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

			public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

			public static void SetValue(string? value) => Item.Value = value;

			public static Accessor<PlaceholderUser.ShowEventPropertyOnInsert, ToggleState> GetAccessor() => new Accessor<PlaceholderUser.ShowEventPropertyOnInsert, ToggleState>();

			public static string Key = "Playlist/PlaceholderUser/ShowEventPropertyOnInsert";
			public static int SettingLevel = 100;
			private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
			{
				{ ToggleState.On, "On" },
				{ ToggleState.Off, "Off" },
			};
		}
	}
	/// <summary>
	/// Six leaves. Format, ScalingMethod and DisplayAspect are enumerated; DurationSecond,
	/// ImagePath and ClipName are stored as plain text. ScalingMethod and DisplayAspect share their
	/// names with enums in Third.Config.
	/// </summary>
	public class Placeholder
	{
		public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

		public static GroupAccessor GetAccessor() => new GroupAccessor();

		public static string Key = "Playlist/Placeholder";

		public class GroupAccessor : GroupAccessor<Placeholder>
		{
			public Accessor<Placeholder.Format, PlayerVideoFormat> Format => new Accessor<Placeholder.Format, PlayerVideoFormat>();

			/// <summary>
			/// Inside Placeholder, ScalingMethod alone names the nested class, so the enum has to
			/// be written as Third.Config.ScalingMethod.
			/// </summary>
			public Accessor<Placeholder.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<Placeholder.ScalingMethod, Third.Config.ScalingMethod>();

			public Accessor<Placeholder.DisplayAspect, Third.Config.DisplayAspect> DisplayAspect => new Accessor<Placeholder.DisplayAspect, Third.Config.DisplayAspect>();

			public Accessor<Placeholder.DurationSecond> DurationSecond => new Accessor<Placeholder.DurationSecond>();

			public Accessor<Placeholder.ImagePath> ImagePath => new Accessor<Placeholder.ImagePath>();

			public Accessor<Placeholder.ClipName> ClipName => new Accessor<Placeholder.ClipName>();
		}

		/// <summary>
		/// Enumerated leaf over PlayerVideoFormat, whose stored texts differ from the member names.
		/// </summary>
		public class Format
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			public static IEnumerable<string> Candidates => Item.Candidates;

			/// <summary>
			/// Matching is on the table text, not the member name: "1920x1080 29.97p" maps to
			/// _1920x1080_2997p, while "_1920x1080_2997p" returns false.
			/// </summary>
			public static bool TryParse(string? value, out PlayerVideoFormat key)
			{
				// Preset to the first table entry, so a failed parse leaves _1920x1080_60p in key.
				key = PlayerVideoFormat._1920x1080_60p;

				if (!_table.ContainsValue(value)) return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;

				return true;
			}

			public static PlayerVideoFormat TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

			public static void SetValue(PlayerVideoFormat value) => Item.Value = value.ToAlias();

			public static void SetValue(string? value) => Item.Value = value;

			public static Accessor<Placeholder.Format, PlayerVideoFormat> GetAccessor() => new Accessor<Placeholder.Format, PlayerVideoFormat>();

			public static string Key = "Playlist/Placeholder/Format";
			public static int SettingLevel = 100;
			/// <summary>
			/// Seventeen entries, each one scanned until a match is found. The text contains a
			/// space and a dot, as in "1280x720 59.94p", and must match exactly.
			/// </summary>
			private static Dictionary<PlayerVideoFormat, string> _table = new Dictionary<PlayerVideoFormat, string>
			{
				{ PlayerVideoFormat._1920x1080_60p, "1920x1080 60p" },
				{ PlayerVideoFormat._1920x1080_5994p, "1920x1080 59.94p" },
				{ PlayerVideoFormat._1920x1080_50p, "1920x1080 50p" },
				{ PlayerVideoFormat._1920x1080_30p, "1920x1080 30p" },
				{ PlayerVideoFormat._1920x1080_2997p, "1920x1080 29.97p" },
				{ PlayerVideoFormat._1920x1080_5994i, "1920x1080 59.94i" },
				{ PlayerVideoFormat._1920x1080_25p, "1920x1080 25p" },
				{ PlayerVideoFormat._1920x1080_50i, "1920x1080 50i" },
				{ PlayerVideoFormat._1920x1080_24p, "1920x1080 24p" },
				{ PlayerVideoFormat._1920x1080_2398p, "1920x1080 23.98p" },
				{ PlayerVideoFormat._1920x1080_24PsF, "1920x1080 24PsF" },
				{ PlayerVideoFormat._1920x1080_2398PsF, "1920x1080 23.98PsF" },
				{ PlayerVideoFormat._1280x720_60p, "1280x720 60p" },
				{ PlayerVideoFormat._1280x720_5994p, "1280x720 59.94p" },
				{ PlayerVideoFormat._1280x720_50p, "1280x720 50p" },
				{ PlayerVideoFormat._720x486_5994i, "720x486 59.94i" },
				{ PlayerVideoFormat._720x576_50i, "720x576 50i" },
			};
		}
		/// <summary>
		/// Enumerated leaf whose class name shadows the Third.Config.ScalingMethod enum inside
		/// Placeholder.
		/// </summary>
		public class ScalingMethod
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			public static IEnumerable<string> Candidates => Item.Candidates;

			/// <summary>
			/// "Crop" gives true and Third.Config.ScalingMethod.Crop. A failed lookup leaves key at
			/// Bars.
			/// </summary>
			public static bool TryParse(string? value, out Third.Config.ScalingMethod key)
			{
				key = Third.Config.ScalingMethod.Bars;

				if (!_table.ContainsValue(value)) return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;

				return true;
			}

			public static Third.Config.ScalingMethod TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

			public static void SetValue(Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();

			public static void SetValue(string? value) => Item.Value = value;

			public static Accessor<Placeholder.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() => new Accessor<Placeholder.ScalingMethod, Third.Config.ScalingMethod>();

			public static string Key = "Playlist/Placeholder/ScalingMethod";
			public static int SettingLevel = 100;
			/// <summary>
			/// Three pairs; any other stored text makes TypeValue throw.
			/// </summary>
			private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
			{
				{ Third.Config.ScalingMethod.Bars, "Bars" },
				{ Third.Config.ScalingMethod.Crop, "Crop" },
				{ Third.Config.ScalingMethod.Stretch, "Stretch" },
			};
		}
		/// <summary>
		/// Enumerated leaf whose class name shadows Third.Config.DisplayAspect inside Placeholder.
		/// </summary>
		public class DisplayAspect
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			public static IEnumerable<string> Candidates => Item.Candidates;

			/// <summary>
			/// "16:9" gives true and _16_9. "16/9" and "16_9" give false, with key left at _4_3.
			/// </summary>
			public static bool TryParse(string? value, out Third.Config.DisplayAspect key)
			{
				key = Third.Config.DisplayAspect._4_3;

				if (!_table.ContainsValue(value)) return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;

				return true;
			}

			public static Third.Config.DisplayAspect TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

			public static void SetValue(Third.Config.DisplayAspect value) => Item.Value = value.ToAlias();

			public static void SetValue(string? value) => Item.Value = value;

			public static Accessor<Placeholder.DisplayAspect, Third.Config.DisplayAspect> GetAccessor() => new Accessor<Placeholder.DisplayAspect, Third.Config.DisplayAspect>();

			public static string Key = "Playlist/Placeholder/DisplayAspect";
			public static int SettingLevel = 100;
			/// <summary>
			/// The colon form is the only accepted text for each aspect.
			/// </summary>
			private static Dictionary<Third.Config.DisplayAspect, string> _table = new Dictionary<Third.Config.DisplayAspect, string>
			{
				{ Third.Config.DisplayAspect._4_3, "4:3" },
				{ Third.Config.DisplayAspect._16_9, "16:9" },
			};
		}
		/// <summary>
		/// Numeric leaf with both an int and a string setter; Value returns text.
		/// </summary>
		public class DurationSecond
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			/// <summary>
			/// 10 is stored as "10". Zero and negative ints are written unchanged.
			/// </summary>
			public static void SetValue(int value) => Item.Value = value.ToString();

			public static void SetValue(string? value) => Item.Value = value;

			public static Accessor<Placeholder.DurationSecond> GetAccessor() => new Accessor<Placeholder.DurationSecond>();

			public static string Key = "Playlist/Placeholder/DurationSecond";
			public static int SettingLevel = 100;
		}
		/// <summary>
		/// Free-text leaf. Whatever string is set is stored, with no path checks.
		/// </summary>
		public class ImagePath
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			public static void SetValue(string? value) => Item.Value = value;

			public static Accessor<Placeholder.ImagePath> GetAccessor() => new Accessor<Placeholder.ImagePath>();

			public static string Key = "Playlist/Placeholder/ImagePath";
			public static int SettingLevel = 100;
		}
		/// <summary>
		/// Free-text leaf with only a string setter.
		/// </summary>
		public class ClipName
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			public static void SetValue(string? value) => Item.Value = value;

			public static Accessor<Placeholder.ClipName> GetAccessor() => new Accessor<Placeholder.ClipName>();

			public static string Key = "Playlist/Placeholder/ClipName";
			public static int SettingLevel = 100;
		}
	}
	/// <summary>
	/// SettingMode chooses between Bulk and Individual. Bulk holds one Type and one
	/// MillisecondDuration. Individual holds groups Ch1 to Ch3, each with a SelectedChannel leaf,
	/// and P1 to P3, each shaped like Bulk.
	/// </summary>
	public class EventJumpTransition
	{
		public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

		public static GroupAccessor GetAccessor() => new GroupAccessor();

		public static string Key = "Playlist/EventJumpTransition";

		public class GroupAccessor : GroupAccessor<EventJumpTransition>
		{
			public Bulk.GroupAccessor Bulk => new Bulk.GroupAccessor();

			public Individual.GroupAccessor Individual => new Individual.GroupAccessor();

			/// <summary>
			/// Qualified as Third.Config.SettingMode because the nested SettingMode class below
			/// shadows the enum's simple name here.
			/// </summary>
			public Accessor<EventJumpTransition.SettingMode, Third.Config.SettingMode> SettingMode => new Accessor<EventJumpTransition.SettingMode, Third.Config.SettingMode>();
		}

		/// <summary>
		/// Group with a Type leaf over EventJumpTransitionType and a text MillisecondDuration.
		/// </summary>
		public class Bulk
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/EventJumpTransition/Bulk";

			public class GroupAccessor : GroupAccessor<Bulk>
			{
				public Accessor<Bulk.Type, EventJumpTransitionType> Type => new Accessor<Bulk.Type, EventJumpTransitionType>();

				public Accessor<Bulk.MillisecondDuration> MillisecondDuration => new Accessor<Bulk.MillisecondDuration>();
			}

			/// <summary>
			/// Enumerated leaf with a two-entry table, None and Dissolve. Inside Bulk, the name
			/// Type means this class.
			/// </summary>
			public class Type
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static IEnumerable<string> Candidates => Item.Candidates;

				/// <summary>
				/// "Dissolve" gives true and Dissolve. A failed lookup leaves key at None.
				/// </summary>
				public static bool TryParse(string? value, out EventJumpTransitionType key)
				{
					key = EventJumpTransitionType.None;

					if (!_table.ContainsValue(value)) return false;

					key = _table.FirstOrDefault(s => s.Value == value).Key;

					return true;
				}

				public static EventJumpTransitionType TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

				public static void SetValue(EventJumpTransitionType value) => Item.Value = value.ToAlias();

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Bulk.Type, EventJumpTransitionType> GetAccessor() => new Accessor<Bulk.Type, EventJumpTransitionType>();

				public static string Key = "Playlist/EventJumpTransition/Bulk/Type";
				public static int SettingLevel = 100;
				private static Dictionary<EventJumpTransitionType, string> _table = new Dictionary<EventJumpTransitionType, string>
				{
					{ EventJumpTransitionType.None, "None" },
					{ EventJumpTransitionType.Dissolve, "Dissolve" },
				};
			}
			/// <summary>
			/// Only a string setter, so callers format the number themselves and Value returns it
			/// as text.
			/// </summary>
			public class MillisecondDuration
			{
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

				public static void SetValue(string? value) => Item.Value = value;

				public static Accessor<Bulk.MillisecondDuration> GetAccessor() => new Accessor<Bulk.MillisecondDuration>();

				public static string Key = "Playlist/EventJumpTransition/Bulk/MillisecondDuration";
				public static int SettingLevel = 100;
			}
		}

		/// <summary>
		/// Six sub-groups, each with its own key under "Playlist/EventJumpTransition/Individual".
		/// </summary>
		public class Individual
		{
			public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

			public static GroupAccessor GetAccessor() => new GroupAccessor();

			public static string Key = "Playlist/EventJumpTransition/Individual";

			/// <summary>
			/// Every property returns a group accessor; no leaves sit directly in Individual.
			/// </summary>
			public class GroupAccessor : GroupAccessor<Individual>
			{
				public Ch1.GroupAccessor Ch1 => new Ch1.GroupAccessor();

				public Ch2.GroupAccessor Ch2 => new Ch2.GroupAccessor();

				public Ch3.GroupAccessor Ch3 => new Ch3.GroupAccessor();

				public P1.GroupAccessor P1 => new P1.GroupAccessor();

				public P2.GroupAccessor P2 => new P2.GroupAccessor();

				public P3.GroupAccessor P3 => new P3.GroupAccessor();
			}

			/// <summary>
			/// Group holding one free-text leaf, SelectedChannel.
			/// </summary>
			public class Ch1
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Playlist/EventJumpTransition/Individual/Ch1";

				public class GroupAccessor : GroupAccessor<Ch1>
				{
					public Accessor<Ch1.SelectedChannel> SelectedChannel => new Accessor<Ch1.SelectedChannel>();
				}

				/// <summary>
				/// String-only leaf; no parsing or validation is applied to the value.
				/// </summary>
				public class SelectedChannel
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<Ch1.SelectedChannel> GetAccessor() => new Accessor<Ch1.SelectedChannel>();

					public static string Key = "Playlist/EventJumpTransition/Individual/Ch1/SelectedChannel";
					public static int SettingLevel = 100;
				}
			}
			/// <summary>
			/// Same shape as Ch1, keyed ".../Individual/Ch2".
			/// </summary>
			public class Ch2
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Playlist/EventJumpTransition/Individual/Ch2";

				public class GroupAccessor : GroupAccessor<Ch2>
				{
					public Accessor<Ch2.SelectedChannel> SelectedChannel => new Accessor<Ch2.SelectedChannel>();
				}

				public class SelectedChannel
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<Ch2.SelectedChannel> GetAccessor() => new Accessor<Ch2.SelectedChannel>();

					public static string Key = "Playlist/EventJumpTransition/Individual/Ch2/SelectedChannel";
					public static int SettingLevel = 100;
				}
			}
			/// <summary>
			/// Same shape as Ch1, keyed ".../Individual/Ch3".
			/// </summary>
			public class Ch3
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Playlist/EventJumpTransition/Individual/Ch3";

				public class GroupAccessor : GroupAccessor<Ch3>
				{
					public Accessor<Ch3.SelectedChannel> SelectedChannel => new Accessor<Ch3.SelectedChannel>();
				}

				public class SelectedChannel
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<Ch3.SelectedChannel> GetAccessor() => new Accessor<Ch3.SelectedChannel>();

					public static string Key = "Playlist/EventJumpTransition/Individual/Ch3/SelectedChannel";
					public static int SettingLevel = 100;
				}
			}
			/// <summary>
			/// Same two leaves as Bulk, under its own key; values here are stored apart from
			/// Bulk's.
			/// </summary>
			public class P1
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Playlist/EventJumpTransition/Individual/P1";

				public class GroupAccessor : GroupAccessor<P1>
				{
					public Accessor<P1.Type, EventJumpTransitionType> Type => new Accessor<P1.Type, EventJumpTransitionType>();

					public Accessor<P1.MillisecondDuration> MillisecondDuration => new Accessor<P1.MillisecondDuration>();
				}

				/// <summary>
				/// Its own copy of the None/Dissolve table and the same parse rules as Bulk.Type.
				/// </summary>
				public class Type
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static IEnumerable<string> Candidates => Item.Candidates;

					/// <summary>
					/// "None" gives true and None. An unknown string also leaves key at None but
					/// returns false, so only the bool separates the two cases.
					/// </summary>
					public static bool TryParse(string? value, out EventJumpTransitionType key)
					{
						key = EventJumpTransitionType.None;

						if (!_table.ContainsValue(value)) return false;

						key = _table.FirstOrDefault(s => s.Value == value).Key;

						return true;
					}

					public static EventJumpTransitionType TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

					public static void SetValue(EventJumpTransitionType value) => Item.Value = value.ToAlias();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<P1.Type, EventJumpTransitionType> GetAccessor() => new Accessor<P1.Type, EventJumpTransitionType>();

					public static string Key = "Playlist/EventJumpTransition/Individual/P1/Type";
					public static int SettingLevel = 100;
					private static Dictionary<EventJumpTransitionType, string> _table = new Dictionary<EventJumpTransitionType, string>
					{
						{ EventJumpTransitionType.None, "None" },
						{ EventJumpTransitionType.Dissolve, "Dissolve" },
					};
				}
				/// <summary>
				/// Text-only duration leaf keyed ".../P1/MillisecondDuration".
				/// </summary>
				public class MillisecondDuration
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<P1.MillisecondDuration> GetAccessor() => new Accessor<P1.MillisecondDuration>();

					public static string Key = "Playlist/EventJumpTransition/Individual/P1/MillisecondDuration";
					public static int SettingLevel = 100;
				}
			}
			/// <summary>
			/// Same shape as P1, keyed ".../Individual/P2".
			/// </summary>
			public class P2
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Playlist/EventJumpTransition/Individual/P2";

				public class GroupAccessor : GroupAccessor<P2>
				{
					public Accessor<P2.Type, EventJumpTransitionType> Type => new Accessor<P2.Type, EventJumpTransitionType>();

					public Accessor<P2.MillisecondDuration> MillisecondDuration => new Accessor<P2.MillisecondDuration>();
				}

				/// <summary>
				/// Enumerated leaf matching P1.Type, under its own key.
				/// </summary>
				public class Type
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static IEnumerable<string> Candidates => Item.Candidates;

					public static bool TryParse(string? value, out EventJumpTransitionType key)
					{
						key = EventJumpTransitionType.None;

						if (!_table.ContainsValue(value)) return false;

						key = _table.FirstOrDefault(s => s.Value == value).Key;

						return true;
					}

					public static EventJumpTransitionType TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

					public static void SetValue(EventJumpTransitionType value) => Item.Value = value.ToAlias();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<P2.Type, EventJumpTransitionType> GetAccessor() => new Accessor<P2.Type, EventJumpTransitionType>();

					public static string Key = "Playlist/EventJumpTransition/Individual/P2/Type";
					public static int SettingLevel = 100;
					private static Dictionary<EventJumpTransitionType, string> _table = new Dictionary<EventJumpTransitionType, string>
					{
						{ EventJumpTransitionType.None, "None" },
						{ EventJumpTransitionType.Dissolve, "Dissolve" },
					};
				}
				/// <summary>
				/// Text-only duration leaf keyed ".../P2/MillisecondDuration".
				/// </summary>
				public class MillisecondDuration
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<P2.MillisecondDuration> GetAccessor() => new Accessor<P2.MillisecondDuration>();

					public static string Key = "Playlist/EventJumpTransition/Individual/P2/MillisecondDuration";
					public static int SettingLevel = 100;
				}
			}
			/// <summary>
			/// Same shape as P1, keyed ".../Individual/P3".
			/// </summary>
			public class P3
			{
				public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

				public static GroupAccessor GetAccessor() => new GroupAccessor();

				public static string Key = "Playlist/EventJumpTransition/Individual/P3";

				public class GroupAccessor : GroupAccessor<P3>
				{
					public Accessor<P3.Type, EventJumpTransitionType> Type => new Accessor<P3.Type, EventJumpTransitionType>();

					public Accessor<P3.MillisecondDuration> MillisecondDuration => new Accessor<P3.MillisecondDuration>();
				}

				/// <summary>
				/// Enumerated leaf matching P1.Type, under its own key.
				/// </summary>
				public class Type
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static IEnumerable<string> Candidates => Item.Candidates;

					public static bool TryParse(string? value, out EventJumpTransitionType key)
					{
						key = EventJumpTransitionType.None;

						if (!_table.ContainsValue(value)) return false;

						key = _table.FirstOrDefault(s => s.Value == value).Key;

						return true;
					}

					public static EventJumpTransitionType TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

					public static void SetValue(EventJumpTransitionType value) => Item.Value = value.ToAlias();

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<P3.Type, EventJumpTransitionType> GetAccessor() => new Accessor<P3.Type, EventJumpTransitionType>();

					public static string Key = "Playlist/EventJumpTransition/Individual/P3/Type";
					public static int SettingLevel = 100;
					private static Dictionary<EventJumpTransitionType, string> _table = new Dictionary<EventJumpTransitionType, string>
					{
						{ EventJumpTransitionType.None, "None" },
						{ EventJumpTransitionType.Dissolve, "Dissolve" },
					};
				}
				/// <summary>
				/// Text-only duration leaf keyed ".../P3/MillisecondDuration".
				/// </summary>
				public class MillisecondDuration
				{
					public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

					public static void SetValue(string? value) => Item.Value = value;

					public static Accessor<P3.MillisecondDuration> GetAccessor() => new Accessor<P3.MillisecondDuration>();

					public static string Key = "Playlist/EventJumpTransition/Individual/P3/MillisecondDuration";
					public static int SettingLevel = 100;
				}
			}
		}

		/// <summary>
		/// Enumerated leaf choosing Bulk or Individual, with a two-entry table.
		/// </summary>
		public class SettingMode
		{
			public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

			public static IEnumerable<string> Candidates => Item.Candidates;

			/// <summary>
			/// "Individual" gives true and Third.Config.SettingMode.Individual. A failed lookup
			/// leaves key at Bulk.
			/// </summary>
			public static bool TryParse(string? value, out Third.Config.SettingMode key)
			{
				key = Third.Config.SettingMode.Bulk;

				if (!_table.ContainsValue(value)) return false;

				key = _table.FirstOrDefault(s => s.Value == value).Key;

				return true;
			}

			public static Third.Config.SettingMode TypeValue => TryParse(Value, out var val) ? val : throw new InvalidOperationException("No typed value for " + Value);

			public static void SetValue(Third.Config.SettingMode value) => Item.Value = value.ToAlias();

			public static void SetValue(string? value) => Item.Value = value;

			public static Accessor<EventJumpTransition.SettingMode, Third.Config.SettingMode> GetAccessor() => new Accessor<EventJumpTransition.SettingMode, Third.Config.SettingMode>();

			public static string Key = "Playlist/EventJumpTransition/SettingMode";
			public static int SettingLevel = 100;
			/// <summary>
			/// Parsing accepts exactly these two strings; anything else makes TypeValue throw.
			/// </summary>
			private static Dictionary<Third.Config.SettingMode, string> _table = new Dictionary<Third.Config.SettingMode, string>
			{
				{ Third.Config.SettingMode.Bulk, "Bulk" },
				{ Third.Config.SettingMode.Individual, "Individual" },
			};
		}
	}
}
}

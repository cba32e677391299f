/*
 * Gives typed, static read and write access to on-screen display settings kept in a string-keyed
 * configuration store, with one nested class per setting. Each setting class holds a
 * slash-separated Key and reads the stored string through Cytaria.Config.Config.Util. It converts
 * between that string and an enum (Bool, OsdPosition, OsdTarget or OsdSize) through a private
 * two-way table. Writing goes the other way: an enum value is turned into its alias with ToAlias
 * and stored on the Item for the same Key. Content groups eight on/off settings and hands out a
 * GroupAccessor whose properties build Accessor objects for each of them.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_0in2outQL_Alpha
			{
				public partial class OsdParameter
				{
					public partial class P2
					{
						public partial class Content
						{
							/// <summary>
							/// Returns a new GroupAccessor on every call rather than a cached one,
							/// so callers should not rely on getting the same instance back.
							/// </summary>
							public static Content.GroupAccessor GetAccessor() { return new Content.GroupAccessor(); }
							/// <summary>
							/// Path of the Content group in the store; each child setting's Key
							/// extends it by one segment, e.g. .../Content/Preview. The nested
							/// classes declare their own Key, which hides this one inside their
							/// bodies.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/Content";
							/// <summary>
							/// Groups the eight Content flags as properties typed by the setting
							/// class and Bool, so callers can reach each flag through one object
							/// instead of through the static members.
							/// </summary>
							public class GroupAccessor : Third.Config.GroupAccessor<Content>
							{
								/// <summary>
								/// Each getter builds a new Accessor, so reading the same property
								/// twice yields two distinct instances. The generic arguments name
								/// the setting class and its enum type.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.CurrentTimeCode, Bool>(); } }
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.RemainTimeCode, Bool>(); } }
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.AudioLevelMeter, Bool>(); } }
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.UnderScan, Bool> UnderScan { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.UnderScan, Bool>(); } }
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.Background, Bool> Background { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.Background, Bool>(); } }
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.ContentName, Bool> ContentName { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.ContentName, Bool>(); } }
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.ChannelIndicator, Bool>(); } }
								/// <summary>
								/// This Preview is the Content flag class, not the
								/// OsdTarget.Preview enum value used by the OsdTarget setting
								/// below.
								/// </summary>
								public Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.Preview, Bool> Preview { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.Preview, Bool>(); } }
							}
							/// <summary>
							/// On/off flag stored under its own Key. Its members follow the pattern
							/// every setting class here uses: read the string, map it through
							/// _table, and write back either an enum alias or a raw string.
							/// </summary>
							public class CurrentTimeCode
							{
								/// <summary>
								/// Reads the raw string on each access, with no caching here. Key
								/// resolves to CurrentTimeCode.Key, not Content.Key, because the
								/// nearer declaration wins.
								/// </summary>
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								/// <summary>
								/// Keeps Item out of debugger variable windows; the other members
								/// still show there.
								/// </summary>
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								/// <summary>
								/// Fetches the Item again on every access and returns whatever
								/// Candidates it reports at that moment.
								/// </summary>
								public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
								/// <summary>
								/// Reverse lookup from stored string to Bool. It returns true and
								/// sets key when value equals one of the table strings exactly
								/// (ordinal, case-sensitive), and returns false otherwise. Example:
								/// "False" gives Bool.False and true, while "false" or null gives
								/// false with key left at Bool.True.
								/// </summary>
								public static bool TryParse(string value, out Bool key) {
									// The out parameter must be assigned on every path, so key
									// gets Bool.True up front. Callers must check the return value
									// rather than trust key.
									key = Bool.True;
									// ContainsValue walks the entries one by one, because the
									// dictionary is keyed by Bool and not by string.
									if (!_table.ContainsValue(value)) return false;
									// Table strings are distinct, so the first match is the only
									// match. The default from FirstOrDefault is never reached,
									// because the previous line already proved a match exists.
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Strict typed read: a stored string outside _table, including
								/// null, raises InvalidOperationException with a message such as
								/// "No typed value for Maybe". Use TryParse on Value when an
								/// unknown value must not throw.
								/// </summary>
								public static Bool TypeValue { get { Bool t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
								/// <summary>
								/// Stores the enum's alias string produced by ToAlias. Reading it
								/// back through TypeValue works only if that alias matches the
								/// string listed for the same value in _table.
								/// </summary>
								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
								/// <summary>
								/// Stores the string as given and passes null through. Nothing here
								/// checks it against _table or Candidates, so a later TypeValue
								/// read throws if the string is not listed.
								/// </summary>
								public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
								/// <summary>
								/// Returns a new Accessor for this setting, the same kind of object
								/// that the GroupAccessor property of the same name builds.
								/// </summary>
								public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.CurrentTimeCode, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.CurrentTimeCode, Bool>(); }
								/// <summary>
								/// Full store path used by Value and Item. It is public, static and
								/// not readonly, so reassigning it redirects every later read and
								/// write of this class.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/Content/CurrentTimeCode";
								/// <summary>
								/// Public static level of 100, the same number as every other
								/// setting class here that declares one.
								/// </summary>
								public static int SettingLevel = 100;
								/// <summary>
								/// Maps each Bool to its stored spelling. TryParse searches it by
								/// value, so each string must stay unique for the reverse lookup to
								/// be unambiguous.
								/// </summary>
								private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}
							/// <summary>
							/// Same shape as CurrentTimeCode, reading and writing under the
							/// RemainTimeCode key. A failed TryParse here also leaves key at
							/// Bool.True.
							/// </summary>
							public class RemainTimeCode
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static bool TryParse(string value, out Bool key) {
									key = Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								/// <summary>
								/// Throws unless the stored string is exactly one of the two
								/// strings in this class's _table.
								/// </summary>
								public static Bool TypeValue { get { Bool t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
								public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.RemainTimeCode, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.RemainTimeCode, Bool>(); }
								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/Content/RemainTimeCode";
								public static int SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}
							/// <summary>
							/// AudioLevelMeter flag with the same Bool round trip:
							/// SetValue(Bool.True) stores the alias of Bool.True, and TypeValue
							/// maps the table string "True" back to Bool.True.
							/// </summary>
							public class AudioLevelMeter
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static bool TryParse(string value, out Bool key) {
									key = Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static Bool TypeValue { get { Bool t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
								public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.AudioLevelMeter, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.AudioLevelMeter, Bool>(); }
								/// <summary>
								/// Differs from its siblings only in the final path segment;
								/// changing that segment points reads and writes at a different
								/// store entry.
								/// </summary>
								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/Content/AudioLevelMeter";
								public static int SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}
							/// <summary>
							/// UnderScan flag. Its logic matches the other Content flags line for
							/// line, so a change to the parse or write steps must be repeated in
							/// each class.
							/// </summary>
							public class UnderScan
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static bool TryParse(string value, out Bool key) {
									key = Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static Bool TypeValue { get { Bool t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
								public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.UnderScan, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.UnderScan, Bool>(); }
								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/Content/UnderScan";
								public static int SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}
							/// <summary>
							/// Background flag, stored under .../Content/Background and parsed
							/// through its own copy of the two-entry table.
							/// </summary>
							public class Background
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static bool TryParse(string value, out Bool key) {
									key = Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static Bool TypeValue { get { Bool t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
								public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.Background, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.Background, Bool>(); }
								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/Content/Background";
								public static int SettingLevel = 100;
								/// <summary>
								/// Each class owns a separate table instance, so editing this one
								/// leaves parsing in the other classes unchanged.
								/// </summary>
								private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}
							/// <summary>
							/// ContentName flag; despite the name, its typed value is a Bool, not a
							/// text name.
							/// </summary>
							public class ContentName
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static bool TryParse(string value, out Bool key) {
									key = Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static Bool TypeValue { get { Bool t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
								public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.ContentName, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.ContentName, Bool>(); }
								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/Content/ContentName";
								public static int SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}
							/// <summary>
							/// ChannelIndicator flag, following the same read, parse and write
							/// steps as the flags above.
							/// </summary>
							public class ChannelIndicator
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static bool TryParse(string value, out Bool key) {
									key = Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static Bool TypeValue { get { Bool t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
								public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.ChannelIndicator, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.ChannelIndicator, Bool>(); }
								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/Content/ChannelIndicator";
								public static int SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}
							/// <summary>
							/// Preview flag inside Content. Its Key ends in Content/Preview and is
							/// separate from the P2-level OsdTarget setting, whose values include
							/// Preview.
							/// </summary>
							public class Preview
							{
								public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
								[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
								public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
								public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
								public static bool TryParse(string value, out Bool key) {
									key = Bool.True;
									if (!_table.ContainsValue(value)) return false;
									key = _table.FirstOrDefault(s => s.Value == value).Key;
									return true;
								}
								public static Bool TypeValue { get { Bool t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
								public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
								public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
								public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.Preview, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.Content.Preview, Bool>(); }
								public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/Content/Preview";
								public static int SettingLevel = 100;
								private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
								{
									{ Bool.True, "True" },
									{ Bool.False, "False" }
								};
							}
						}
						/// <summary>
						/// Nine-valued setting stored directly under P2, beside Content rather than
						/// inside it. It uses the same pattern, with Third.Config.OsdPosition in
						/// place of Bool.
						/// </summary>
						public class OsdPosition
						{
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
							/// <summary>
							/// The enum is written as Third.Config.OsdPosition because the bare
							/// name OsdPosition here would resolve to this nested class.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.OsdPosition key) {
								// On failure key is UpperLeft, the first table entry. Callers
								// cannot tell that apart from a real UpperLeft without the return
								// value.
								key = Third.Config.OsdPosition.UpperLeft;
								if (!_table.ContainsValue(value)) return false;
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// Example: a stored "MiddleCenter" yields OsdPosition.MiddleCenter,
							/// while a stored "Center" throws InvalidOperationException.
							/// </summary>
							public static Third.Config.OsdPosition TypeValue { get { Third.Config.OsdPosition t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
							public static void SetValue(Third.Config.OsdPosition value) { Item.Value = value.ToAlias(); }
							public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
							public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition>(); }
							/// <summary>
							/// Sits one level above Content, so Content.GroupAccessor does not
							/// expose it; use this class's GetAccessor instead.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/OsdPosition";
							public static int SettingLevel = 100;
							/// <summary>
							/// Lists three rows (Upper, Middle, Lower) by three columns (Left,
							/// Center, Right); each stored string spells the member name.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdPosition, string>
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
						/// Six-valued setting stored under P2/OsdTarget and parsed to
						/// Third.Config.OsdTarget, with the same read and write steps as
						/// OsdPosition.
						/// </summary>
						public class OsdTarget
						{
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
							public static bool TryParse(string value, out Third.Config.OsdTarget key) {
								// Falls back to None when the string is unknown, so an unchecked
								// key after a failed parse reads as None.
								key = Third.Config.OsdTarget.None;
								if (!_table.ContainsValue(value)) return false;
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							public static Third.Config.OsdTarget TypeValue { get { Third.Config.OsdTarget t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
							public static void SetValue(Third.Config.OsdTarget value) { Item.Value = value.ToAlias(); }
							public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
							public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget>(); }
							public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/OsdParameter/P2/OsdTarget";
							public static int SettingLevel = 100;
							/// <summary>
							/// Combined names such as SdiOutputAndPreview are matched as whole
							/// strings. TryParse does no splitting, so each combination needs its
							/// own entry here.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<Third.Config.OsdTarget, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdTarget, string>
							{
								{ Third.Config.OsdTarget.None, "None" },
								{ Third.Config.OsdTarget.Preview, "Preview" },
								{ Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
								{ Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
								{ Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
								{ Third.Config.OsdTarget.All, "All" }
							};
						}
						public partial class OsdSize
						{
							/// <summary>
							/// Reads the string stored under Key through the same utility as the
							/// other settings, fetching it again on each access.
							/// </summary>
							public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
							[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
							public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
							public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
							public static bool TryParse(string value, out Third.Config.OsdSize key) {
								// Unknown strings leave key at Large, unlike OsdPosition, which
								// falls back to UpperLeft, and OsdTarget, which falls back to
								// None.
								key = Third.Config.OsdSize.Large;
								if (!_table.ContainsValue(value)) return false;
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}
							/// <summary>
							/// Throws InvalidOperationException for any stored string that TryParse
							/// rejects, as the other settings do.
							/// </summary>
							public static Third.Config.OsdSize TypeValue { get { Third.Config.OsdSize t; if (!TryParse(Value, out t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
							/// <summary>
							/// Writes the alias of the size value; a round trip through TypeValue
							/// works only when that alias appears in _table.
							/// </summary>
							public static void SetValue(Third.Config.OsdSize value) { Item.Value = value.ToAlias(); }
							public static void SetValue(string value) { Item.Value = (value != null ? value.ToString() : null); }
							/// <summary>
							/// The Accessor is typed by this nested OsdSize class and the
							/// Third.Config.OsdSize enum. Because the two share a name, the enum is
							/// written in full.
							/// </summary>
							public static Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdSize, Third.Config.OsdSize> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL_Alpha.OsdParameter.P2.OsdSize, Third.Config.OsdSize>(); }
						}
					}
				}
			}
		}
	}
}

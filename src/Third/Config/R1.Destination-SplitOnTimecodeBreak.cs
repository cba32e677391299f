/*
 * Wraps the settings under the "R1" path as static, strongly typed classes over a string-valued
 * store reached through Cytaria.Config.Config.Util. Each leaf class holds a slash-separated Key.
 * Value and Item look that key up on every access, and SetValue writes a string into the Item that
 * lookup returns. Leaves with a fixed set of choices add a private table from enum to string, so
 * TryParse maps stored text back to an enum member and TypeValue throws when the text is not in
 * the table. GroupAccessor classes and GetAccessor methods hand out Accessor objects, so callers
 * can reach leaves through instances instead of static members.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
	partial class R1
	{
		public partial class Destination
		{
			/// <summary>
			/// Exposes the four Destination leaves as accessor properties. Every get builds a fresh
			/// Accessor, so two reads of the same property return different instances that hold no
			/// state of their own.
			/// </summary>
			public class GroupAccessor : GroupAccessor<global::Third.Config.R1.Destination>
			{
				/// <summary>
				/// The two-argument Accessor pairs a leaf with its enum type and is used only for
				/// leaves that carry a lookup table. String-only leaves such as InternalBinID get
				/// the single-argument form.
				/// </summary>
				public Accessor<Mode, RecordDestinationMode> Mode => new Accessor<Mode, RecordDestinationMode>();
				public Accessor<WSBinSelectLink, ToggleState> WSBinSelectLink => new Accessor<WSBinSelectLink, ToggleState>();
				public Accessor<InternalBinID> InternalBinID => new Accessor<InternalBinID>();
				public Accessor<ExternalBinID> ExternalBinID => new Accessor<ExternalBinID>();
			}

			public class Mode
			{
				/// <summary>
				/// Key is a public, non-readonly static field. Value, Item and SetValue read it at
				/// call time, so reassigning it points all of them at another entry in the store.
				/// </summary>
				public static string Key = "R1/Destination/Mode";
				/// <summary>
				/// Every leaf in these classes sets this to 100, and none of the members shown here
				/// read it.
				/// </summary>
				public static int SettingLevel = 100;
				/// <summary>
				/// Fetches the raw string on each read with no caching, so a change made through
				/// Item, or by any other writer to the store, shows up on the next access.
				/// </summary>
				public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
				/// <summary>
				/// Hides Item from the debugger's variable views, so inspecting the class there
				/// does not run the store lookup behind the property.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
				/// <summary>
				/// Comes from the store's Item, not from _table, so nothing here ties these strings
				/// to the ones TryParse accepts.
				/// </summary>
				public static IEnumerable<string> Candidates => Item.Candidates;
				/// <summary>
				/// Looks up the enum member for an alias string. A string not in _table, including
				/// null, leaves key at default(RecordDestinationMode) and returns false.
				/// </summary>
				public static bool TryParse(string value, out RecordDestinationMode key)
				{
					key = default(RecordDestinationMode);
					// ContainsValue uses the default string comparer, which is ordinal and
					// case-sensitive. For example, "internal" fails and "Internal" succeeds.
					if (_table.ContainsValue(value) == false) return false;
					// The ContainsValue check above guarantees a match, so FirstOrDefault never
					// falls back to a default pair. Because the aliases are distinct, the match is
					// unique.
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}
				/// <summary>
				/// Throws InvalidOperationException naming the stored text whenever that text is
				/// outside _table, such as an empty or misspelled value. Use TryParse(Value, out
				/// ...) where an exception is not wanted.
				/// </summary>
				public static RecordDestinationMode TypeValue => TryParse(Value, out var item) ? item : throw new InvalidOperationException("No typed value for " + Value);
				/// <summary>
				/// Stores whatever ToAlias returns for the member. TypeValue can read it back only
				/// if that text equals the member's entry in _table.
				/// </summary>
				public static void SetValue(RecordDestinationMode value) => Item.Value = value.ToAlias();
				/// <summary>
				/// Writes the text without checking it against _table. An unknown alias is accepted
				/// here and only surfaces later, as an exception from TypeValue.
				/// </summary>
				public static void SetValue(string value) => Item.Value = value;
				/// <summary>
				/// Holds the enum-to-alias pairs. TryParse searches it by value, which means a
				/// linear scan over all entries.
				/// </summary>
				static Dictionary<RecordDestinationMode, string> _table = new Dictionary<RecordDestinationMode, string>
				{
					{ RecordDestinationMode.Internal, "Internal" },
					{ RecordDestinationMode.External, "External" },
				};

				/// <summary>
				/// Returns a new accessor typed with this leaf and its enum, matching the
				/// corresponding GroupAccessor property.
				/// </summary>
				public static Accessor<R1.Destination.Mode, RecordDestinationMode> GetAccessor()
				{
					return new Accessor<R1.Destination.Mode, RecordDestinationMode>();
				}
			}

			/// <summary>
			/// Follows the same pattern as Mode, but over ToggleState with the aliases "On" and
			/// "Off".
			/// </summary>
			public class WSBinSelectLink
			{
				public static string Key = "R1/Destination/WSBinSelectLink";
				public static int SettingLevel = 100;
				public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
				public static IEnumerable<string> Candidates => Item.Candidates;
				public static bool TryParse(string value, out ToggleState key)
				{
					key = default(ToggleState);
					if (_table.ContainsValue(value) == false) return false;
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}
				public static ToggleState TypeValue => TryParse(Value, out var item) ? item : throw new InvalidOperationException("No typed value for " + Value);
				public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
				public static void SetValue(string value) => Item.Value = value;
				static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
				{
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" },
				};

				public static Accessor<R1.Destination.WSBinSelectLink, ToggleState> GetAccessor()
				{
					return new Accessor<R1.Destination.WSBinSelectLink, ToggleState>();
				}
			}

			/// <summary>
			/// Free-text leaf with no table, TryParse or TypeValue, so the stored string is read
			/// and written as is.
			/// </summary>
			public class InternalBinID
			{
				public static string Key = "R1/Destination/InternalBinID";
				public static int SettingLevel = 100;
				public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
				/// <summary>
				/// Only a string setter exists, so no format is enforced on the stored ID.
				/// </summary>
				public static void SetValue(string value) => Item.Value = value;

				public static Accessor<R1.Destination.InternalBinID> GetAccessor()
				{
					return new Accessor<R1.Destination.InternalBinID>();
				}
			}

			public class ExternalBinID
			{
				public static string Key = "R1/Destination/ExternalBinID";
				public static int SettingLevel = 100;
				public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
				public static void SetValue(string value) => Item.Value = value;

				public static Accessor<R1.Destination.ExternalBinID> GetAccessor()
				{
					return new Accessor<R1.Destination.ExternalBinID>();
				}
			}
		}

		/// <summary>
		/// Unlike the Destination leaves, Ndi is a group node: its Key names a group, and Group
		/// fetches that group from the store on each read.
		/// </summary>
		public class Ndi
		{
			public static string Key = "R1/Ndi";
			public static Group Group => global::Cytaria.Config.Config.Util.GetGroup(Key);

			/// <summary>
			/// Exposes the two child groups as nested GroupAccessor instances, so a caller can walk
			/// from Ndi to Output or Input and then to a leaf.
			/// </summary>
			public class GroupAccessor : GroupAccessor<global::Third.Config.R1.Ndi>
			{
				public global::Third.Config.R1.Ndi.Output.GroupAccessor Output => new global::Third.Config.R1.Ndi.Output.GroupAccessor();
				public global::Third.Config.R1.Ndi.Input.GroupAccessor Input => new global::Third.Config.R1.Ndi.Input.GroupAccessor();
			}

			/// <summary>
			/// Builds a new GroupAccessor on each call, giving the entry point to this group's
			/// accessor tree.
			/// </summary>
			public static GroupAccessor GetAccessor()
			{
				return new GroupAccessor();
			}

			public class Output
			{
				public static string Key = "R1/Ndi/Output";
				public static Group Group => global::Cytaria.Config.Config.Util.GetGroup(Key);

				/// <summary>
				/// Mirrors the Output leaves. AvailableCount and SourceName use the string-only
				/// accessor, while Preview and MonitorOutput use the ToggleState one.
				/// </summary>
				public class GroupAccessor : GroupAccessor<global::Third.Config.R1.Ndi.Output>
				{
					public Accessor<AvailableCount> AvailableCount => new Accessor<AvailableCount>();
					public Accessor<Preview, ToggleState> Preview => new Accessor<Preview, ToggleState>();
					public Accessor<SourceName> SourceName => new Accessor<SourceName>();
					public Accessor<MonitorOutput, ToggleState> MonitorOutput => new Accessor<MonitorOutput, ToggleState>();
				}

				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}

				/// <summary>
				/// Holds a count as text with no typed getter, so a reader gets the stored string
				/// and must parse it.
				/// </summary>
				public class AvailableCount
				{
					public static string Key = "R1/Ndi/Output/AvailableCount";
					public static int SettingLevel = 100;
					public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
					/// <summary>
					/// Formats the number with int.ToString(), so SetValue(4) stores "4". The
					/// string overload below stores any text without checking that it is numeric.
					/// </summary>
					public static void SetValue(int value) => Item.Value = value.ToString();
					public static void SetValue(string value) => Item.Value = value;

					public static Accessor<R1.Ndi.Output.AvailableCount> GetAccessor()
					{
						return new Accessor<R1.Ndi.Output.AvailableCount>();
					}
				}

				/// <summary>
				/// ToggleState leaf: TypeValue yields On for "On" and Off for "Off", and throws for
				/// anything else, including "on" or "ON".
				/// </summary>
				public class Preview
				{
					public static string Key = "R1/Ndi/Output/Preview";
					public static int SettingLevel = 100;
					public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					public static bool TryParse(string value, out ToggleState key)
					{
						key = default(ToggleState);
						if (_table.ContainsValue(value) == false) return false;
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					public static ToggleState TypeValue => TryParse(Value, out var item) ? item : throw new InvalidOperationException("No typed value for " + Value);
					public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
					public static void SetValue(string value) => Item.Value = value;
					static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};

					public static Accessor<R1.Ndi.Output.Preview, ToggleState> GetAccessor()
					{
						return new Accessor<R1.Ndi.Output.Preview, ToggleState>();
					}
				}

				/// <summary>
				/// Free-text leaf with no candidate list or parsing.
				/// </summary>
				public class SourceName
				{
					public static string Key = "R1/Ndi/Output/SourceName";
					public static int SettingLevel = 100;
					public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
					public static void SetValue(string value) => Item.Value = value;

					public static Accessor<R1.Ndi.Output.SourceName> GetAccessor()
					{
						return new Accessor<R1.Ndi.Output.SourceName>();
					}
				}

				/// <summary>
				/// Same ToggleState pattern as Preview, with its own key and its own table.
				/// </summary>
				public class MonitorOutput
				{
					public static string Key = "R1/Ndi/Output/MonitorOutput";
					public static int SettingLevel = 100;
					public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					public static bool TryParse(string value, out ToggleState key)
					{
						key = default(ToggleState);
						if (_table.ContainsValue(value) == false) return false;
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					public static ToggleState TypeValue => TryParse(Value, out var item) ? item : throw new InvalidOperationException("No typed value for " + Value);
					public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
					public static void SetValue(string value) => Item.Value = value;
					static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};

					public static Accessor<R1.Ndi.Output.MonitorOutput, ToggleState> GetAccessor()
					{
						return new Accessor<R1.Ndi.Output.MonitorOutput, ToggleState>();
					}
				}
			}

			/// <summary>
			/// Group node for the input side; Group looks up this Key on every read.
			/// </summary>
			public class Input
			{
				public static string Key = "R1/Ndi/Input";
				public static Group Group => global::Cytaria.Config.Config.Util.GetGroup(Key);

				public class GroupAccessor : GroupAccessor<global::Third.Config.R1.Ndi.Input>
				{
					public Accessor<Source> Source => new Accessor<Source>();
					/// <summary>
					/// Bandwidth is the only Input leaf with an enum table, so it gets the typed
					/// accessor while Source stays string-only.
					/// </summary>
					public Accessor<Bandwidth, NdiBandwidth> Bandwidth => new Accessor<Bandwidth, NdiBandwidth>();
				}

				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}

				public class Source
				{
					public static string Key = "R1/Ndi/Input/Source";
					public static int SettingLevel = 100;
					public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
					public static void SetValue(string value) => Item.Value = value;

					public static Accessor<R1.Ndi.Input.Source> GetAccessor()
					{
						return new Accessor<R1.Ndi.Input.Source>();
					}
				}

				public class Bandwidth
				{
					public static string Key = "R1/Ndi/Input/Bandwidth";
					public static int SettingLevel = 100;
					public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
					public static IEnumerable<string> Candidates => Item.Candidates;
					/// <summary>
					/// Maps "Highest" and "Lowest" to NdiBandwidth. For example, TryParse("Lowest",
					/// out b) sets b to NdiBandwidth.Lowest and returns true, while TryParse("Low",
					/// out b) returns false and leaves b at default(NdiBandwidth).
					/// </summary>
					public static bool TryParse(string value, out NdiBandwidth key)
					{
						key = default(NdiBandwidth);
						if (_table.ContainsValue(value) == false) return false;
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					public static NdiBandwidth TypeValue => TryParse(Value, out var item) ? item : throw new InvalidOperationException("No typed value for " + Value);
					public static void SetValue(NdiBandwidth value) => Item.Value = value.ToAlias();
					public static void SetValue(string value) => Item.Value = value;
					static Dictionary<NdiBandwidth, string> _table = new Dictionary<NdiBandwidth, string>
					{
						{ NdiBandwidth.Highest, "Highest" },
						{ NdiBandwidth.Lowest, "Lowest" },
					};

					public static Accessor<R1.Ndi.Input.Bandwidth, NdiBandwidth> GetAccessor()
					{
						return new Accessor<R1.Ndi.Input.Bandwidth, NdiBandwidth>();
					}
				}
			}
		}

		/// <summary>
		/// Five-way choice whose aliases do not all match the member names, which matters when
		/// writing raw strings.
		/// </summary>
		public class ControlMode
		{
			public static string Key = "R1/ControlMode";
			public static int SettingLevel = 100;
			public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
			public static IEnumerable<string> Candidates => Item.Candidates;
			public static bool TryParse(string value, out RecordControlMode key)
			{
				key = default(RecordControlMode);
				if (_table.ContainsValue(value) == false) return false;
				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}
			/// <summary>
			/// Throws for any stored text outside the five aliases below, with case counted.
			/// </summary>
			public static RecordControlMode TypeValue => TryParse(Value, out var item) ? item : throw new InvalidOperationException("No typed value for " + Value);
			public static void SetValue(RecordControlMode value) => Item.Value = value.ToAlias();
			public static void SetValue(string value) => Item.Value = value;
			/// <summary>
			/// Vtr is stored as "VTR" and VtrBatch as "VTRBatch". Because matching is
			/// case-sensitive, SetValue("Vtr") is accepted but then makes TypeValue throw, whereas
			/// SetValue("VTR") reads back as RecordControlMode.Vtr.
			/// </summary>
			static Dictionary<RecordControlMode, string> _table = new Dictionary<RecordControlMode, string>
			{
				{ RecordControlMode.Live, "Live" },
				{ RecordControlMode.LiveSchedule, "LiveSchedule" },
				{ RecordControlMode.Vtr, "VTR" },
				{ RecordControlMode.VtrBatch, "VTRBatch" },
				{ RecordControlMode.Remote, "Remote" },
			};

			public static Accessor<R1.ControlMode, RecordControlMode> GetAccessor()
			{
				return new Accessor<R1.ControlMode, RecordControlMode>();
			}
		}

		/// <summary>
		/// String-only leaf; nothing here interprets the stored value.
		/// </summary>
		public class SettingForm
		{
			public static string Key = "R1/SettingForm";
			public static int SettingLevel = 100;
			public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
			public static void SetValue(string value) => Item.Value = value;

			public static Accessor<R1.SettingForm> GetAccessor()
			{
				return new Accessor<R1.SettingForm>();
			}
		}

		/// <summary>
		/// Stored as plain text with no parsing in this class, so any format is left to whoever
		/// reads Value.
		/// </summary>
		public class PrerollTime
		{
			public static string Key = "R1/PrerollTime";
			public static int SettingLevel = 100;
			public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
			public static void SetValue(string value) => Item.Value = value;

			public static Accessor<R1.PrerollTime> GetAccessor()
			{
				return new Accessor<R1.PrerollTime>();
			}
		}

		/// <summary>
		/// Same string-only pattern as PrerollTime.
		/// </summary>
		public class CaptureMargin
		{
			public static string Key = "R1/CaptureMargin";
			public static int SettingLevel = 100;
			public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
			public static void SetValue(string value) => Item.Value = value;

			public static Accessor<R1.CaptureMargin> GetAccessor()
			{
				return new Accessor<R1.CaptureMargin>();
			}
		}

		/// <summary>
		/// Same string-only pattern, with no typed getter.
		/// </summary>
		public class PreRecTime
		{
			public static string Key = "R1/PreRecTime";
			public static int SettingLevel = 100;
			public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
			public static void SetValue(string value) => Item.Value = value;

			public static Accessor<R1.PreRecTime> GetAccessor()
			{
				return new Accessor<R1.PreRecTime>();
			}
		}

		/// <summary>
		/// Same string-only pattern; the text is not checked when written.
		/// </summary>
		public class FixedLengthTime
		{
			public static string Key = "R1/FixedLengthTime";
			public static int SettingLevel = 100;
			public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
			public static void SetValue(string value) => Item.Value = value;

			public static Accessor<R1.FixedLengthTime> GetAccessor()
			{
				return new Accessor<R1.FixedLengthTime>();
			}
		}

		/// <summary>
		/// ToggleState leaf using the On/Off table; TypeValue throws for any other stored text.
		/// </summary>
		public class Lock
		{
			public static string Key = "R1/Lock";
			public static int SettingLevel = 100;
			public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
			public static IEnumerable<string> Candidates => Item.Candidates;
			public static bool TryParse(string value, out ToggleState key)
			{
				key = default(ToggleState);
				if (_table.ContainsValue(value) == false) return false;
				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}
			public static ToggleState TypeValue => TryParse(Value, out var item) ? item : throw new InvalidOperationException("No typed value for " + Value);
			public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
			public static void SetValue(string value) => Item.Value = value;
			static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
			{
				{ ToggleState.On, "On" },
				{ ToggleState.Off, "Off" },
			};

			public static Accessor<R1.Lock, ToggleState> GetAccessor()
			{
				return new Accessor<R1.Lock, ToggleState>();
			}
		}

		/// <summary>
		/// String-only leaf; the rule text is stored without validation.
		/// </summary>
		public class NewClipNamingRule
		{
			public static string Key = "R1/NewClipNamingRule";
			public static int SettingLevel = 100;
			public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
			public static void SetValue(string value) => Item.Value = value;

			public static Accessor<R1.NewClipNamingRule> GetAccessor()
			{
				return new Accessor<R1.NewClipNamingRule>();
			}
		}

		/// <summary>
		/// ToggleState leaf following the same On/Off pattern as Lock.
		/// </summary>
		public class RecAnc
		{
			public static string Key = "R1/RecAnc";
			public static int SettingLevel = 100;
			public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
			public static IEnumerable<string> Candidates => Item.Candidates;
			public static bool TryParse(string value, out ToggleState key)
			{
				key = default(ToggleState);
				if (_table.ContainsValue(value) == false) return false;
				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}
			public static ToggleState TypeValue => TryParse(Value, out var item) ? item : throw new InvalidOperationException("No typed value for " + Value);
			public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
			public static void SetValue(string value) => Item.Value = value;
			/// <summary>
			/// Same two aliases as the other ToggleState leaves, kept as a separate copy for this
			/// class.
			/// </summary>
			static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
			{
				{ ToggleState.On, "On" },
				{ ToggleState.Off, "Off" },
			};

			public static Accessor<R1.RecAnc, ToggleState> GetAccessor()
			{
				return new Accessor<R1.RecAnc, ToggleState>();
			}
		}

		public partial class SplitOnTimecodeBreak
		{
			/// <summary>
			/// Resolves this class's Key through the store on each read, like every other leaf.
			/// </summary>
			public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
			public static IEnumerable<string> Candidates => Item.Candidates;
			/// <summary>
			/// Matches against this class's _table with case-sensitive ordinal comparison. A miss
			/// leaves key at default(ToggleState) and returns false.
			/// </summary>
			public static bool TryParse(string value, out ToggleState key)
			{
				key = default(ToggleState);
				if (_table.ContainsValue(value) == false) return false;
				key = _table.FirstOrDefault(s => s.Value == value).Key;
				return true;
			}
			/// <summary>
			/// Throws InvalidOperationException when the stored string is not one of the _table
			/// aliases.
			/// </summary>
			public static ToggleState TypeValue => TryParse(Value, out var item) ? item : throw new InvalidOperationException("No typed value for " + Value);
			/// <summary>
			/// Stores the ToAlias text for the member; it round-trips through TypeValue only if it
			/// equals the member's _table entry.
			/// </summary>
			public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
			public static void SetValue(string value) => Item.Value = value;
		}
	}
}

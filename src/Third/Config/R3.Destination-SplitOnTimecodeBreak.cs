/*
 * Exposes configuration settings stored under slash-separated "R3/..." keys as nested static
 * classes. Each setting reads and writes its string value through Cytaria.Config.Config.Util on
 * every access and never caches it. Settings backed by an enum keep a private table from enum
 * member to stored alias. TryParse maps a stored string back through that table, and TypeValue
 * turns a failed mapping into an exception. Group classes such as Ndi expose their config group
 * and a GroupAccessor whose properties hand out a new Accessor for each child setting.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class R3
	{
		public partial class Destination
		{
			/// <summary>
			/// Each property builds a fresh Accessor on every read, so nothing is cached or shared
			/// between calls. The Accessor is typed by the setting class, plus the enum type for
			/// the two enum-backed settings. InternalBinID and ExternalBinID have no table and use
			/// the single-argument form.
			/// </summary>
			public class GroupAccessor : GroupAccessor<Destination>
			{
	    		public Accessor<Destination.Mode, RecordDestinationMode> Mode { get { return new Accessor<Destination.Mode, RecordDestinationMode>(); } }
	    		public Accessor<Destination.WSBinSelectLink, ToggleState> WSBinSelectLink { get { return new Accessor<Destination.WSBinSelectLink, ToggleState>(); } }
	    		public Accessor<Destination.InternalBinID> InternalBinID { get { return new Accessor<Destination.InternalBinID>(); } }
	    		public Accessor<Destination.ExternalBinID> ExternalBinID { get { return new Accessor<Destination.ExternalBinID>(); } }
			}

			/// <summary>
			/// Enum-backed setting: TypeValue succeeds only when the stored string is one of the
			/// aliases in _table.
			/// </summary>
			public class Mode
			{
				/// <summary>
				/// Value, Item and SetValue read this field on each call, so reassigning it
				/// redirects every later access to another config entry.
				/// </summary>
				public static string Key = "R3/Destination/Mode";
				/// <summary>
				/// Maps each enum member to the exact string held in the config store. TryParse
				/// searches it by value, so if two members ever shared an alias, the first match in
				/// enumeration order would win.
				/// </summary>
				static global::System.Collections.Generic.Dictionary<RecordDestinationMode, string> _table
					= new global::System.Collections.Generic.Dictionary<RecordDestinationMode, string>() 
				{ 
					{ RecordDestinationMode.Internal, "Internal" },
					{ RecordDestinationMode.External, "External" }
				}; 
	
				/// <summary>
				/// Every setting in this file declares 100. The field is public, static and
				/// mutable, and a change affects only this setting class.
				/// </summary>
				public static int SettingLevel = 100;
	
				/// <summary>
				/// Raw string as held by the config store, fetched anew on each read; no parsing or
				/// validation happens here.
				/// </summary>
				public static string Value 
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetValue(Key); 
					}
				}
	
				/// <summary>
				/// Hidden from debugger variable windows, so inspecting the class does not call
				/// GetItem. Each access returns whatever GetItem yields for the current Key.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				/// <summary>
				/// Candidate strings come from the config item, not from _table, so the two lists
				/// can differ; only entries found in _table will parse.
				/// </summary>
				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

				/// <summary>
				/// Two linear scans over the table: ContainsValue decides success, then
				/// FirstOrDefault finds the matching pair. Comparison is ordinal and
				/// case-sensitive, so "External" maps to RecordDestinationMode.External, while
				/// "external" or null returns false.
				/// </summary>
				public static bool TryParse(string value, out RecordDestinationMode key) 
				{ 
					// On failure the out value stays the enum's zero value, which may coincide
					// with a real member, so callers must rely on the return value rather than on
					// key.
					key = default(RecordDestinationMode); 
					if(!_table.ContainsValue(value)) 
						return false; 
					// The ContainsValue check above guarantees a match exists, so FirstOrDefault
					// does not fall back to its default pair at this point.
					key = _table.FirstOrDefault(s => s.Value == value).Key; 
					return true; 
				}
	
				/// <summary>
				/// Strict typed read: parses Value and throws InvalidOperationException naming the
				/// stored string when it is not an alias in _table. For example, a stored "Unknown"
				/// gives "No typed value for Unknown".
				/// </summary>
				public static RecordDestinationMode TypeValue 
				{
					get 
					{ 
						RecordDestinationMode key; 
						// Value is fetched again to build the message, so the text shows whatever
						// the store holds at that moment.
						if(!TryParse(Value, out key)) 
							throw new global::System.InvalidOperationException("No typed value for " + Value); 
						return key; 
					} 
				}
				/// <summary>
				/// Stores the string produced by the enum's ToAlias extension. TypeValue can read
				/// it back only if that string matches this member's entry in _table.
				/// </summary>
				public static void SetValue(RecordDestinationMode value) { Item.Value = value.ToAlias(); }
				/// <summary>
				/// ToString on a string yields the same text, and the null-conditional keeps null
				/// as null. The argument is written unchanged, with no check against _table or
				/// Candidates.
				/// </summary>
				public static void SetValue(string value) { Item.Value = value?.ToString(); }
				/// <summary>
				/// Builds the same kind of accessor the group accessor's Mode property returns,
				/// without going through the group.
				/// </summary>
				public static Accessor<Destination.Mode, RecordDestinationMode> GetAccessor() { return new Accessor<Destination.Mode, RecordDestinationMode>(); }
			}
			/// <summary>
			/// Same pattern as Mode, typed as ToggleState; only the exact strings "On" and "Off"
			/// parse.
			/// </summary>
			public class WSBinSelectLink
			{
				public static string Key = "R3/Destination/WSBinSelectLink";
				static global::System.Collections.Generic.Dictionary<ToggleState, string> _table
					= new global::System.Collections.Generic.Dictionary<ToggleState, string>() 
				{ 
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" }
				}; 
	
				public static int SettingLevel = 100;
	
				public static string Value 
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetValue(Key); 
					}
				}
	
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

				/// <summary>
				/// Same lookup as Mode.TryParse: "On" gives ToggleState.On, while "on" or " On"
				/// returns false with the zero value in key.
				/// </summary>
				public static bool TryParse(string value, out ToggleState key) 
				{ 
					key = default(ToggleState); 
					if(!_table.ContainsValue(value)) 
						return false; 
					key = _table.FirstOrDefault(s => s.Value == value).Key; 
					return true; 
				}
	
				public static ToggleState TypeValue 
				{
					get 
					{ 
						ToggleState key; 
						if(!TryParse(Value, out key)) 
							throw new global::System.InvalidOperationException("No typed value for " + Value); 
						return key; 
					} 
				}
				public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
				public static void SetValue(string value) { Item.Value = value?.ToString(); }
				public static Accessor<Destination.WSBinSelectLink, ToggleState> GetAccessor() { return new Accessor<Destination.WSBinSelectLink, ToggleState>(); }
			}
			/// <summary>
			/// Plain string setting with no table, TryParse or TypeValue, so values pass through
			/// unparsed in both directions.
			/// </summary>
			public class InternalBinID
			{
				public static string Key = "R3/Destination/InternalBinID";
				public static int SettingLevel = 100;
	
				public static string Value 
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetValue(Key); 
					}
				}
	
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				/// <summary>
				/// Accepts any text, including null, since there is no table to check against.
				/// </summary>
				public static void SetValue(string value) { Item.Value = value?.ToString(); }
				public static Accessor<Destination.InternalBinID> GetAccessor() { return new Accessor<Destination.InternalBinID>(); }
			}
			public class ExternalBinID
			{
				public static string Key = "R3/Destination/ExternalBinID";
				public static int SettingLevel = 100;
	
				public static string Value 
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetValue(Key); 
					}
				}
	
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
				public static void SetValue(string value) { Item.Value = value?.ToString(); }
				public static Accessor<Destination.ExternalBinID> GetAccessor() { return new Accessor<Destination.ExternalBinID>(); }
			}
		}

		/// <summary>
		/// Group node with no value of its own; Group and GetAccessor both work from Key on each
		/// call.
		/// </summary>
		public class Ndi
		{
			public static string Key = "R3/Ndi";
			/// <summary>
			/// Fetches the group from the config store on each access; the class holds nothing.
			/// </summary>
			public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
			public static Ndi.GroupAccessor GetAccessor() { return new Ndi.GroupAccessor(); }

			/// <summary>
			/// Returns a new group accessor for each child group on every read, mirroring the
			/// nesting of the keys "R3/Ndi/Output" and "R3/Ndi/Input".
			/// </summary>
			public class GroupAccessor : GroupAccessor<Ndi>
			{
    			public Ndi.Output.GroupAccessor Output { get { return new Ndi.Output.GroupAccessor(); } }
    			public Ndi.Input.GroupAccessor Input { get { return new Ndi.Input.GroupAccessor(); } }
			}


			/// <summary>
			/// Groups four output settings; GetAccessor returns a new GroupAccessor on each call.
			/// </summary>
			public class Output
			{
				public static string Key = "R3/Ndi/Output";
				public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				public static Output.GroupAccessor GetAccessor() { return new Output.GroupAccessor(); }

				public class GroupAccessor : GroupAccessor<Output>
				{
	    			/// <summary>
	    			/// AvailableCount uses the untyped accessor even though its setter takes an
	    			/// int, since it has no enum table.
	    			/// </summary>
	    			public Accessor<Output.AvailableCount> AvailableCount { get { return new Accessor<Output.AvailableCount>(); } }
	    			public Accessor<Output.Preview, ToggleState> Preview { get { return new Accessor<Output.Preview, ToggleState>(); } }
	    			public Accessor<Output.SourceName> SourceName { get { return new Accessor<Output.SourceName>(); } }
	    			public Accessor<Output.MonitorOutput, ToggleState> MonitorOutput { get { return new Accessor<Output.MonitorOutput, ToggleState>(); } }
				}


				/// <summary>
				/// Typed only in its setter: reads come back as the raw string from Value, with no
				/// parse into int.
				/// </summary>
				public class AvailableCount
				{
					public static string Key = "R3/Ndi/Output/AvailableCount";
	
					public static int SettingLevel = 100;
	
					public static string Value 
					{ 
						get 
						{
							return Cytaria.Config.Config.Util.GetValue(Key); 
						}
					}
	
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					/// <summary>
					/// Formats the integer with int.ToString, so 4 becomes "4", before storing it
					/// as text.
					/// </summary>
					public static void SetValue(int value) { Item.Value = value.ToString(); }
					public static void SetValue(string value) { Item.Value = value?.ToString(); }
					public static Accessor<Output.AvailableCount> GetAccessor() { return new Accessor<Output.AvailableCount>(); }
				}
				/// <summary>
				/// Preview and MonitorOutput repeat the ToggleState pattern, each with its own
				/// table, so editing one table does not change the others.
				/// </summary>
				public class Preview
				{
					public static string Key = "R3/Ndi/Output/Preview";
					static global::System.Collections.Generic.Dictionary<ToggleState, string> _table
						= new global::System.Collections.Generic.Dictionary<ToggleState, string>() 
					{ 
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" }
					}; 
	
					public static int SettingLevel = 100;
	
					public static string Value 
					{ 
						get 
						{
							return Cytaria.Config.Config.Util.GetValue(Key); 
						}
					}
	
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					/// <summary>
					/// Lists whatever candidates the config item reports; _table does not filter
					/// them.
					/// </summary>
					public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

					public static bool TryParse(string value, out ToggleState key) 
					{ 
						key = default(ToggleState); 
						if(!_table.ContainsValue(value)) 
							return false; 
						key = _table.FirstOrDefault(s => s.Value == value).Key; 
						return true; 
					}
	
					public static ToggleState TypeValue 
					{
						get 
						{ 
							ToggleState key; 
							if(!TryParse(Value, out key)) 
								throw new global::System.InvalidOperationException("No typed value for " + Value); 
							return key; 
						} 
					}
					public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
					public static void SetValue(string value) { Item.Value = value?.ToString(); }
					public static Accessor<Output.Preview, ToggleState> GetAccessor() { return new Accessor<Output.Preview, ToggleState>(); }
				}
				/// <summary>
				/// Free-text setting: whatever string is stored is returned as is.
				/// </summary>
				public class SourceName
				{
					public static string Key = "R3/Ndi/Output/SourceName";
					public static int SettingLevel = 100;
	
					public static string Value 
					{ 
						get 
						{
							return Cytaria.Config.Config.Util.GetValue(Key); 
						}
					}
	
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					public static void SetValue(string value) { Item.Value = value?.ToString(); }
					public static Accessor<Output.SourceName> GetAccessor() { return new Accessor<Output.SourceName>(); }
				}
				public class MonitorOutput
				{
					public static string Key = "R3/Ndi/Output/MonitorOutput";
					static global::System.Collections.Generic.Dictionary<ToggleState, string> _table
						= new global::System.Collections.Generic.Dictionary<ToggleState, string>() 
					{ 
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" }
					}; 
	
					public static int SettingLevel = 100;
	
					public static string Value 
					{ 
						get 
						{
							return Cytaria.Config.Config.Util.GetValue(Key); 
						}
					}
	
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

					public static bool TryParse(string value, out ToggleState key) 
					{ 
						key = default(ToggleState); 
						if(!_table.ContainsValue(value)) 
							return false; 
						key = _table.FirstOrDefault(s => s.Value == value).Key; 
						return true; 
					}
	
					public static ToggleState TypeValue 
					{
						get 
						{ 
							ToggleState key; 
							if(!TryParse(Value, out key)) 
								throw new global::System.InvalidOperationException("No typed value for " + Value); 
							return key; 
						} 
					}
					public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
					public static void SetValue(string value) { Item.Value = value?.ToString(); }
					public static Accessor<Output.MonitorOutput, ToggleState> GetAccessor() { return new Accessor<Output.MonitorOutput, ToggleState>(); }
				}
			}

			/// <summary>
			/// Child group under "R3/Ndi". Its Key is a literal path rather than one built from
			/// Ndi.Key, so changing the parent key does not move it.
			/// </summary>
			public class Input
			{
				public static string Key = "R3/Ndi/Input";
				public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				public static Input.GroupAccessor GetAccessor() { return new Input.GroupAccessor(); }

				public class GroupAccessor : GroupAccessor<Input>
				{
	    			public Accessor<Input.Source> Source { get { return new Accessor<Input.Source>(); } }
	    			/// <summary>
	    			/// Bandwidth is typed by NdiBandwidth while Source is untyped, matching whether
	    			/// the setting class has a table.
	    			/// </summary>
	    			public Accessor<Input.Bandwidth, NdiBandwidth> Bandwidth { get { return new Accessor<Input.Bandwidth, NdiBandwidth>(); } }
				}


				public class Source
				{
					public static string Key = "R3/Ndi/Input/Source";
	
					public static int SettingLevel = 100;
	
					public static string Value 
					{ 
						get 
						{
							return Cytaria.Config.Config.Util.GetValue(Key); 
						}
					}
	
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					public static void SetValue(string value) { Item.Value = value?.ToString(); }
					public static Accessor<Input.Source> GetAccessor() { return new Accessor<Input.Source>(); }
				}
				public class Bandwidth
				{
					public static string Key = "R3/Ndi/Input/Bandwidth";
					/// <summary>
					/// Only Highest and Lowest have aliases here, so TryParse accepts exactly
					/// "Highest" and "Lowest".
					/// </summary>
					static global::System.Collections.Generic.Dictionary<NdiBandwidth, string> _table
						= new global::System.Collections.Generic.Dictionary<NdiBandwidth, string>() 
					{ 
						{ NdiBandwidth.Highest, "Highest" },
						{ NdiBandwidth.Lowest, "Lowest" }
					}; 
	
					public static int SettingLevel = 100;
	
					public static string Value 
					{ 
						get 
						{
							return Cytaria.Config.Config.Util.GetValue(Key); 
						}
					}
	
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

					/// <summary>
					/// "Highest" yields NdiBandwidth.Highest; any other text, in any casing, fails
					/// and leaves the zero value in key.
					/// </summary>
					public static bool TryParse(string value, out NdiBandwidth key) 
					{ 
						key = default(NdiBandwidth); 
						if(!_table.ContainsValue(value)) 
							return false; 
						key = _table.FirstOrDefault(s => s.Value == value).Key; 
						return true; 
					}
	
					public static NdiBandwidth TypeValue 
					{
						get 
						{ 
							NdiBandwidth key; 
							if(!TryParse(Value, out key)) 
								throw new global::System.InvalidOperationException("No typed value for " + Value); 
							return key; 
						} 
					}
					public static void SetValue(NdiBandwidth value) { Item.Value = value.ToAlias(); }
					public static void SetValue(string value) { Item.Value = value?.ToString(); }
					public static Accessor<Input.Bandwidth, NdiBandwidth> GetAccessor() { return new Accessor<Input.Bandwidth, NdiBandwidth>(); }
				}
			}
		}
		/// <summary>
		/// Top-level enum setting with five mapped modes under "R3/ControlMode".
		/// </summary>
		public class ControlMode
		{
			public static string Key = "R3/ControlMode";
			/// <summary>
			/// Aliases do not always match member names: RecordControlMode.Vtr is stored as "VTR"
			/// and VtrBatch as "VTRBatch". So TryParse("Vtr") returns false, while TryParse("VTR")
			/// yields Vtr.
			/// </summary>
			static global::System.Collections.Generic.Dictionary<RecordControlMode, string> _table
				= new global::System.Collections.Generic.Dictionary<RecordControlMode, string>() 
			{ 
				{ RecordControlMode.Live, "Live" },
				{ RecordControlMode.LiveSchedule, "LiveSchedule" },
				{ RecordControlMode.Vtr, "VTR" },
				{ RecordControlMode.VtrBatch, "VTRBatch" },
				{ RecordControlMode.Remote, "Remote" }
			}; 
	
			public static int SettingLevel = 100;
	
			public static string Value 
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key); 
				}
			}
	
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

			/// <summary>
			/// ContainsValue and the lambda both use ordinal string equality, so the check and the
			/// lookup agree on which string matches.
			/// </summary>
			public static bool TryParse(string value, out RecordControlMode key) 
			{ 
				key = default(RecordControlMode); 
				if(!_table.ContainsValue(value)) 
					return false; 
				key = _table.FirstOrDefault(s => s.Value == value).Key; 
				return true; 
			}
	
			/// <summary>
			/// Throws whenever the stored text is anything other than the five aliases, including
			/// null or an empty string.
			/// </summary>
			public static RecordControlMode TypeValue 
			{
				get 
				{ 
					RecordControlMode key; 
					if(!TryParse(Value, out key)) 
						throw new global::System.InvalidOperationException("No typed value for " + Value); 
					return key; 
				} 
			}
			/// <summary>
			/// Written through ToAlias; a round trip through TypeValue works only when ToAlias
			/// yields the same string as _table for that member.
			/// </summary>
			public static void SetValue(RecordControlMode value) { Item.Value = value.ToAlias(); }
			public static void SetValue(string value) { Item.Value = value?.ToString(); }
			public static Accessor<R3.ControlMode, RecordControlMode> GetAccessor() { return new Accessor<R3.ControlMode, RecordControlMode>(); }
		}

		/// <summary>
		/// String-only setting: SettingForm, PrerollTime, CaptureMargin, PreRecTime,
		/// FixedLengthTime and NewClipNamingRule all follow this shape, storing and returning text
		/// without parsing.
		/// </summary>
		public class SettingForm
		{
			public static string Key = "R3/SettingForm";
			public static int SettingLevel = 100;
	
			public static string Value 
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key); 
				}
			}
	
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			public static void SetValue(string value) { Item.Value = value?.ToString(); }
			public static Accessor<R3.SettingForm> GetAccessor() { return new Accessor<R3.SettingForm>(); }
		}
		/// <summary>
		/// Despite the name, the value stays a string: this class does no time parsing or range
		/// check.
		/// </summary>
		public class PrerollTime
		{
			public static string Key = "R3/PrerollTime";
			public static int SettingLevel = 100;
	
			public static string Value 
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key); 
				}
			}
	
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			public static void SetValue(string value) { Item.Value = value?.ToString(); }
			public static Accessor<R3.PrerollTime> GetAccessor() { return new Accessor<R3.PrerollTime>(); }
		}
		public class CaptureMargin
		{
			public static string Key = "R3/CaptureMargin";
			public static int SettingLevel = 100;
	
			public static string Value 
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key); 
				}
			}
	
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			public static void SetValue(string value) { Item.Value = value?.ToString(); }
			public static Accessor<R3.CaptureMargin> GetAccessor() { return new Accessor<R3.CaptureMargin>(); }
		}
		public class PreRecTime
		{
			public static string Key = "R3/PreRecTime";
			public static int SettingLevel = 100;
	
			public static string Value 
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key); 
				}
			}
	
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			public static void SetValue(string value) { Item.Value = value?.ToString(); }
			public static Accessor<R3.PreRecTime> GetAccessor() { return new Accessor<R3.PreRecTime>(); }
		}
		public class FixedLengthTime
		{
			public static string Key = "R3/FixedLengthTime";
			public static int SettingLevel = 100;
	
			public static string Value 
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key); 
				}
			}
	
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			public static void SetValue(string value) { Item.Value = value?.ToString(); }
			public static Accessor<R3.FixedLengthTime> GetAccessor() { return new Accessor<R3.FixedLengthTime>(); }
		}
		/// <summary>
		/// ToggleState setting under "R3/Lock", with the same table and parse rules as the other
		/// On/Off settings.
		/// </summary>
		public class Lock
		{
			public static string Key = "R3/Lock";
			static global::System.Collections.Generic.Dictionary<ToggleState, string> _table
				= new global::System.Collections.Generic.Dictionary<ToggleState, string>() 
			{ 
				{ ToggleState.On, "On" },
				{ ToggleState.Off, "Off" }
			}; 
	
			public static int SettingLevel = 100;
	
			public static string Value 
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key); 
				}
			}
	
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

			public static bool TryParse(string value, out ToggleState key) 
			{ 
				key = default(ToggleState); 
				if(!_table.ContainsValue(value)) 
					return false; 
				key = _table.FirstOrDefault(s => s.Value == value).Key; 
				return true; 
			}
	
			public static ToggleState TypeValue 
			{
				get 
				{ 
					ToggleState key; 
					if(!TryParse(Value, out key)) 
						throw new global::System.InvalidOperationException("No typed value for " + Value); 
					return key; 
				} 
			}
			public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
			public static void SetValue(string value) { Item.Value = value?.ToString(); }
			public static Accessor<R3.Lock, ToggleState> GetAccessor() { return new Accessor<R3.Lock, ToggleState>(); }
		}
		/// <summary>
		/// The stored rule text passes through verbatim; this class does not interpret it.
		/// </summary>
		public class NewClipNamingRule
		{
			public static string Key = "R3/NewClipNamingRule";
			public static int SettingLevel = 100;
	
			public static string Value 
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key); 
				}
			}
	
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			public static void SetValue(string value) { Item.Value = value?.ToString(); }
			public static Accessor<R3.NewClipNamingRule> GetAccessor() { return new Accessor<R3.NewClipNamingRule>(); }
		}
		/// <summary>
		/// Another On/Off toggle: TypeValue throws unless the store holds exactly "On" or "Off".
		/// </summary>
		public class RecAnc
		{
			public static string Key = "R3/RecAnc";
			static global::System.Collections.Generic.Dictionary<ToggleState, string> _table
				= new global::System.Collections.Generic.Dictionary<ToggleState, string>() 
			{ 
				{ ToggleState.On, "On" },
				{ ToggleState.Off, "Off" }
			}; 
	
			public static int SettingLevel = 100;
	
			public static string Value 
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key); 
				}
			}
	
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

			public static bool TryParse(string value, out ToggleState key) 
			{ 
				key = default(ToggleState); 
				if(!_table.ContainsValue(value)) 
					return false; 
				key = _table.FirstOrDefault(s => s.Value == value).Key; 
				return true; 
			}
	
			public static ToggleState TypeValue 
			{
				get 
				{ 
					ToggleState key; 
					if(!TryParse(Value, out key)) 
						throw new global::System.InvalidOperationException("No typed value for " + Value); 
					return key; 
				} 
			}
			public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
			public static void SetValue(string value) { Item.Value = value?.ToString(); }
			public static Accessor<R3.RecAnc, ToggleState> GetAccessor() { return new Accessor<R3.RecAnc, ToggleState>(); }
		}
		public partial class SplitOnTimecodeBreak
		{
			/// <summary>
			/// Resolves the setting through SplitOnTimecodeBreak.Key on each read, like the other
			/// settings.
			/// </summary>
			public static string Value 
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key); 
				}
			}
	
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

			/// <summary>
			/// Parses against SplitOnTimecodeBreak's _table into ToggleState, with the same
			/// case-sensitive, two-scan lookup as the others.
			/// </summary>
			public static bool TryParse(string value, out ToggleState key) 
			{ 
				key = default(ToggleState); 
				if(!_table.ContainsValue(value)) 
					return false; 
				key = _table.FirstOrDefault(s => s.Value == value).Key; 
				return true; 
			}
	
			/// <summary>
			/// Fails with InvalidOperationException whenever TryParse rejects the stored text,
			/// naming that text in the message.
			/// </summary>
			public static ToggleState TypeValue 
			{
				get 
				{ 
					ToggleState key; 
					if(!TryParse(Value, out key)) 
						throw new global::System.InvalidOperationException("No typed value for " + Value); 
					return key; 
				} 
			}
			/// <summary>
			/// Stores the ToAlias output for the given ToggleState member.
			/// </summary>
			public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
			/// <summary>
			/// Writes the string as given, null included, without checking it against Candidates or
			/// _table.
			/// </summary>
			public static void SetValue(string value) { Item.Value = value?.ToString(); }
		}
	}
}

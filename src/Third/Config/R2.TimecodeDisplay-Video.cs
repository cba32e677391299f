/*
 * Exposes the "R2" settings tree as nested static classes, one per group and one per setting, each
 * reading and writing a string value through Util by its slash-joined Key. Enumerated settings
 * keep a private table from enum member to stored string: TryParse searches that table's values to
 * recover the member, TypeValue throws when the stored string has no entry, and SetValue with an
 * enum writes value.ToAlias(). GroupAccessor classes mirror the key hierarchy as objects and build
 * a fresh accessor on every property read. Apart from the Key strings, SettingLevel numbers and
 * lookup tables, nothing is cached, so every Value, Item and Group read goes back to Util.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using static Cytaria.Config.Config;
using Third.Common;

// ReSharper disable InconsistentNaming
namespace Third.Config
{
    public partial class R2
    {
        /// <summary>
        /// Resolved through Util on every read using the current Key, so reassigning Key changes
        /// which group later reads return.
        /// </summary>
        public static Group Group { get { return Util.GetGroup(Key); } }
    	/// <summary>
    	/// Returns a new GroupAccessor on each call; no instance is shared between callers.
    	/// </summary>
    	public static GroupAccessor GetAccessor()
        {
            return new GroupAccessor();
        }

        #region Key
        /// <summary>
        /// Root key of the tree. Child keys such as "R2/Video" are written out in full rather than
        /// built from this field, so changing it does not move any child setting.
        /// </summary>
        public static string Key = "R2";
        #endregion

        /// <summary>
        /// Object view of the root group. Each property getter constructs a new accessor, so two
        /// reads of the same property are distinct instances. The two-argument Accessor pairs a
        /// setting class with the enum its value parses to; the one-argument form is used for
        /// settings without a table.
        /// </summary>
        public class GroupAccessor : GroupAccessor<R2>
        {
      
			/// <summary>
			/// Child groups are reached through their own nested GroupAccessor types, which repeat
			/// the same pattern one level down.
			/// </summary>
			public TimecodeDisplay.GroupAccessor TimecodeDisplay { get { return new TimecodeDisplay.GroupAccessor(); } }
			public AutoExport.GroupAccessor AutoExport { get { return new AutoExport.GroupAccessor(); } }
			public Timecode.GroupAccessor Timecode { get { return new Timecode.GroupAccessor(); } }
			public Preview.GroupAccessor Preview { get { return new Preview.GroupAccessor(); } }
			public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
			public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
			public Compression.GroupAccessor Compression { get { return new Compression.GroupAccessor(); } }
			public Remote.GroupAccessor Remote { get { return new Remote.GroupAccessor(); } }
			public BatchCapture.GroupAccessor BatchCapture { get { return new BatchCapture.GroupAccessor(); } }
			public ScheduleRec.GroupAccessor ScheduleRec { get { return new ScheduleRec.GroupAccessor(); } }
			public Destination.GroupAccessor Destination { get { return new Destination.GroupAccessor(); } }
			public Ndi.GroupAccessor Ndi { get { return new Ndi.GroupAccessor(); } }
			/// <summary>
			/// Settings held directly under "R2" rather than in a subgroup are exposed from here,
			/// typed or untyped in the same way as the group members below.
			/// </summary>
			public Accessor<ControlMode, RecordControlMode> ControlMode { get { return new Accessor<ControlMode, RecordControlMode>(); } }
			public Accessor<SettingForm> SettingForm { get { return new Accessor<SettingForm>(); } }
			public Accessor<PrerollTime> PrerollTime { get { return new Accessor<PrerollTime>(); } }
			public Accessor<CaptureMargin> CaptureMargin { get { return new Accessor<CaptureMargin>(); } }
			public Accessor<PreRecTime> PreRecTime { get { return new Accessor<PreRecTime>(); } }
			public Accessor<FixedLengthTime> FixedLengthTime { get { return new Accessor<FixedLengthTime>(); } }
			public Accessor<Lock, ToggleState> Lock { get { return new Accessor<Lock, ToggleState>(); } }
			public Accessor<NewClipNamingRule> NewClipNamingRule { get { return new Accessor<NewClipNamingRule>(); } }
			public Accessor<RecAnc, ToggleState> RecAnc { get { return new Accessor<RecAnc, ToggleState>(); } }
			public Accessor<SplitOnTimecodeBreak, ToggleState> SplitOnTimecodeBreak { get { return new Accessor<SplitOnTimecodeBreak, ToggleState>(); } }
			public Accessor<SplitOnInputSignalBreak, ToggleState> SplitOnInputSignalBreak { get { return new Accessor<SplitOnInputSignalBreak, ToggleState>(); } }
			public Accessor<QueueLimitAction, RecordQueueLimitAction> QueueLimitAction { get { return new Accessor<QueueLimitAction, RecordQueueLimitAction>(); } }
			public Accessor<AutoLoad, RecordAutoLoadChannel> AutoLoad { get { return new Accessor<AutoLoad, RecordAutoLoadChannel>(); } }
			public Accessor<AutoLoadDelay> AutoLoadDelay { get { return new Accessor<AutoLoadDelay>(); } }
			public Accessor<AutoPlaylistEvent, RecordAutoLoadChannel> AutoPlaylistEvent { get { return new Accessor<AutoPlaylistEvent, RecordAutoLoadChannel>(); } }
			public Accessor<RemoteControl, RecordRemoteControlProtocol> RemoteControl { get { return new Accessor<RemoteControl, RecordRemoteControlProtocol>(); } }
			public Accessor<RemoteControlDevice, RecordRemoteControlDeviceProtocol> RemoteControlDevice { get { return new Accessor<RemoteControlDevice, RecordRemoteControlDeviceProtocol>(); } }
			public Accessor<AMPConnectAddress> AMPConnectAddress { get { return new Accessor<AMPConnectAddress>(); } }
			public Accessor<AMPConnectChannel, AmpConnectChannel> AMPConnectChannel { get { return new Accessor<AMPConnectChannel, AmpConnectChannel>(); } }
		}

        
		/// <summary>
		/// Group holding the single timecode display mode setting under "R2/TimecodeDisplay".
		/// </summary>
		public class TimecodeDisplay
        {
            public static Group Group { get { return Util.GetGroup(Key); } }
    		public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }
            
			#region Key
			public static string Key = "R2/TimecodeDisplay";
			#endregion

            /// <summary>
            /// Object view of this group; its only member is the typed Mode accessor.
            /// </summary>
            public class GroupAccessor : GroupAccessor<TimecodeDisplay>
            {
        		public Accessor<Mode, TimecodeDisplayMode> Mode { get { return new Accessor<Mode, TimecodeDisplayMode>(); } }
			}

			/// <summary>
			/// Enumerated setting: the raw string lives in the store, and the table below is the
			/// only place it is turned back into a TimecodeDisplayMode.
			/// </summary>
			public class Mode
	        {
				/// <summary>
				/// Raw stored string, read fresh each time; it can be any text written through
				/// SetValue(string), not only a table entry.
				/// </summary>
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/TimecodeDisplay/Mode";
				/// <summary>
				/// Every setting in this file that declares a SettingLevel uses 100.
				/// </summary>
				public static int SettingLevel = 100;
				#endregion

				/// <summary>
				/// Maps each enum member to its stored string. TryParse searches the values, so
				/// each string must appear once; with a duplicate, the member returned would be
				/// whichever the dictionary enumerates first.
				/// </summary>
				private static Dictionary<TimecodeDisplayMode, string> _table = new Dictionary<TimecodeDisplayMode, string>
				{
					{ TimecodeDisplayMode.HighRate, "HighRate" },
					{ TimecodeDisplayMode.Normal, "Normal" },
				};
				/// <summary>
				/// Comes from the stored Item rather than from _table, so the offered choices and
				/// the strings TryParse accepts are kept in line only by whatever fills the store.
				/// </summary>
				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
				/// <summary>
				/// Exact, case-sensitive match against the table values. "Normal" yields Normal and
				/// true, while "normal" or null yields false with key left at HighRate.
				/// </summary>
				public static bool TryParse(string value, out TimecodeDisplayMode key)
				{
					// The out parameter must be assigned before the early return, so the first
					// table entry serves as the value on failure; callers must check the result,
					// not the key.
					key = TimecodeDisplayMode.HighRate;
					if (!_table.ContainsValue(value))
					{
						return false;
					}
					// Cannot miss here because ContainsValue has already succeeded. The table is
					// scanned twice, which is linear in its size.
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}
				/// <summary>
				/// Typed view of Value. It throws InvalidOperationException for any stored string
				/// outside the table, and the message is built from a second read of Value.
				/// </summary>
				public static TimecodeDisplayMode TypeValue 
				{
					get 
					{
						TimecodeDisplayMode result;
						if (!TryParse(Value, out result))
						{
							throw new InvalidOperationException("No typed value for " + Value);
						}
						return result;
					}
				}
				/// <summary>
				/// Writes the ToAlias() form rather than the _table string, so TypeValue reads back
				/// the same member only if ToAlias produces exactly the string the table holds.
				/// </summary>
				public static void SetValue(TimecodeDisplayMode value)
				{
					Item.Value = value.ToAlias();
				}
				/// <summary>
				/// Stores the text unchecked; anything outside the table makes a later TypeValue
				/// throw, although Value still returns it.
				/// </summary>
				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				/// <summary>
				/// Typed accessor for this setting, equal in type to the one GroupAccessor.Mode
				/// returns.
				/// </summary>
				public static Accessor<Mode, TimecodeDisplayMode> GetAccessor()
				{
					return new Accessor<Mode, TimecodeDisplayMode>();
				}
			}
		}


		/// <summary>
		/// Group pairing an on/off toggle with a free-text folder path under "R2/AutoExport".
		/// </summary>
		public class AutoExport
        {
            public static Group Group { get { return Util.GetGroup(Key); } }
    		public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }
            
			#region Key
			public static string Key = "R2/AutoExport";
			#endregion

            /// <summary>
            /// Mode is typed as ToggleState; FolderPath has no enum, so it uses the one-argument
            /// accessor.
            /// </summary>
            public class GroupAccessor : GroupAccessor<AutoExport>
            {
        		public Accessor<Mode, ToggleState> Mode { get { return new Accessor<Mode, ToggleState>(); } }
				public Accessor<FolderPath> FolderPath { get { return new Accessor<FolderPath>(); } }
			}

			/// <summary>
			/// On/off setting that parses only the exact strings "On" and "Off".
			/// </summary>
			public class Mode
	        {
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/AutoExport/Mode";
				public static int SettingLevel = 100;
				#endregion

				/// <summary>
				/// Two entries; the stored text must match one of them exactly, letter case
				/// included.
				/// </summary>
				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
				{
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" },
				};
				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
				/// <summary>
				/// "Off" yields Off and true. "OFF", an empty string or null yields false with key
				/// left at On, so an unreadable value never appears as Off.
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
				/// Throws rather than falling back to On or Off when the stored text is not in the
				/// table.
				/// </summary>
				public static ToggleState TypeValue 
				{
					get 
					{
						ToggleState result;
						if (!TryParse(Value, out result))
						{
							throw new InvalidOperationException("No typed value for " + Value);
						}
						return result;
					}
				}
				/// <summary>
				/// Round-trips through TypeValue only when ToAlias produces "On" or "Off".
				/// </summary>
				public static void SetValue(ToggleState value)
				{
					Item.Value = value.ToAlias();
				}
				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				public static Accessor<Mode, ToggleState> GetAccessor()
				{
					return new Accessor<Mode, ToggleState>();
				}
			}
			/// <summary>
			/// Untyped setting: no table and no parsing, so the path is stored and returned exactly
			/// as written.
			/// </summary>
			public class FolderPath
	        {
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/AutoExport/FolderPath";
				public static int SettingLevel = 100;
				#endregion

				/// <summary>
				/// Any string is accepted; nothing here checks that it names a folder.
				/// </summary>
				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				public static Accessor<FolderPath> GetAccessor()
				{
					return new Accessor<FolderPath>();
				}
			}
		}


		/// <summary>
		/// Timecode source, timecode mode and start time settings under "R2/Timecode".
		/// </summary>
		public class Timecode
        {
            public static Group Group { get { return Util.GetGroup(Key); } }
    		public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }
            
			#region Key
			public static string Key = "R2/Timecode";
			#endregion

            public class GroupAccessor : GroupAccessor<Timecode>
            {
        		public Accessor<SelTC, RecordTimecodeSource> SelTC { get { return new Accessor<SelTC, RecordTimecodeSource>(); } }
				public Accessor<RecTC, RecordTimecode> RecTC { get { return new Accessor<RecTC, RecordTimecode>(); } }
				public Accessor<StartTime> StartTime { get { return new Accessor<StartTime>(); } }
			}

			/// <summary>
			/// Enumerated setting whose stored strings contain punctuation and spaces.
			/// </summary>
			public class SelTC
	        {
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/Timecode/SelTC";
				public static int SettingLevel = 100;
				#endregion

				/// <summary>
				/// Matching is exact, so "SDI(VITC) / NDI" must keep the spaces around the slash;
				/// "SDI(VITC)/NDI" does not parse.
				/// </summary>
				private static Dictionary<RecordTimecodeSource, string> _table = new Dictionary<RecordTimecodeSource, string>
				{
					{ RecordTimecodeSource.Tc_Ltc, "TC(LTC)" },
					{ RecordTimecodeSource.Sdi_Vitc, "SDI(VITC) / NDI" },
				};
				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
				/// <summary>
				/// "TC(LTC)" yields Tc_Ltc and true; any other text yields false with key left at
				/// Tc_Ltc.
				/// </summary>
				public static bool TryParse(string value, out RecordTimecodeSource key)
				{
					key = RecordTimecodeSource.Tc_Ltc;
					if (!_table.ContainsValue(value))
					{
						return false;
					}
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}
				/// <summary>
				/// Throws for any stored string not in the table above.
				/// </summary>
				public static RecordTimecodeSource TypeValue 
				{
					get 
					{
						RecordTimecodeSource result;
						if (!TryParse(Value, out result))
						{
							throw new InvalidOperationException("No typed value for " + Value);
						}
						return result;
					}
				}
				public static void SetValue(RecordTimecodeSource value)
				{
					Item.Value = value.ToAlias();
				}
				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				public static Accessor<SelTC, RecordTimecodeSource> GetAccessor()
				{
					return new Accessor<SelTC, RecordTimecodeSource>();
				}
			}
			/// <summary>
			/// Three-way setting whose stored strings use hyphens where the enum member names use
			/// "_minus_".
			/// </summary>
			public class RecTC
	        {
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/Timecode/RecTC";
				public static int SettingLevel = 100;
				#endregion

				/// <summary>
				/// "Internal-System" maps to Internal_minus_System. A string written with
				/// underscores or spaces instead of the hyphen is not found.
				/// </summary>
				private static Dictionary<RecordTimecode, string> _table = new Dictionary<RecordTimecode, string>
				{
					{ RecordTimecode.External, "External" },
					{ RecordTimecode.Internal_minus_System, "Internal-System" },
					{ RecordTimecode.Internal_minus_Specified, "Internal-Specified" },
				};
				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
				/// <summary>
				/// "Internal-Specified" yields Internal_minus_Specified and true; unmatched text
				/// yields false with key left at External.
				/// </summary>
				public static bool TryParse(string value, out RecordTimecode key)
				{
					key = RecordTimecode.External;
					if (!_table.ContainsValue(value))
					{
						return false;
					}
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}
				public static RecordTimecode TypeValue 
				{
					get 
					{
						RecordTimecode result;
						if (!TryParse(Value, out result))
						{
							throw new InvalidOperationException("No typed value for " + Value);
						}
						return result;
					}
				}
				/// <summary>
				/// Stores ToAlias() output, which must be the hyphenated form above for TypeValue
				/// to read the value back.
				/// </summary>
				public static void SetValue(RecordTimecode value)
				{
					Item.Value = value.ToAlias();
				}
				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				public static Accessor<RecTC, RecordTimecode> GetAccessor()
				{
					return new Accessor<RecTC, RecordTimecode>();
				}
			}
			/// <summary>
			/// Untyped setting; the start time is kept as text and never parsed here.
			/// </summary>
			public class StartTime
	        {
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/Timecode/StartTime";
				public static int SettingLevel = 100;
				#endregion

				/// <summary>
				/// Accepts any string; its format is not checked when it is written.
				/// </summary>
				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				public static Accessor<StartTime> GetAccessor()
				{
					return new Accessor<StartTime>();
				}
			}
		}


		/// <summary>
		/// Preview settings under "R2/Preview": a toggle, a numeric cycle stored as text, and a
		/// color stored as text.
		/// </summary>
		public class Preview
        {
            public static Group Group { get { return Util.GetGroup(Key); } }
    		public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }
            
			#region Key
			public static string Key = "R2/Preview";
			#endregion

            public class GroupAccessor : GroupAccessor<Preview>
            {
        		public Accessor<Update, ToggleState> Update { get { return new Accessor<Update, ToggleState>(); } }
				public Accessor<UpdateCycle> UpdateCycle { get { return new Accessor<UpdateCycle>(); } }
				public Accessor<BackColor> BackColor { get { return new Accessor<BackColor>(); } }
			}

			/// <summary>
			/// Same on/off parsing as AutoExport.Mode, applied to a separate key.
			/// </summary>
			public class Update
	        {
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/Preview/Update";
				public static int SettingLevel = 100;
				#endregion

				private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
				{
					{ ToggleState.On, "On" },
					{ ToggleState.Off, "Off" },
				};
				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
				/// <summary>
				/// Exact match only: "On" yields On and true, while "on" yields false with key left
				/// at On.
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
				public static ToggleState TypeValue 
				{
					get 
					{
						ToggleState result;
						if (!TryParse(Value, out result))
						{
							throw new InvalidOperationException("No typed value for " + Value);
						}
						return result;
					}
				}
				public static void SetValue(ToggleState value)
				{
					Item.Value = value.ToAlias();
				}
				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				public static Accessor<Update, ToggleState> GetAccessor()
				{
					return new Accessor<Update, ToggleState>();
				}
			}
			/// <summary>
			/// Numeric setting stored as a string; this class offers no typed read, so callers
			/// parse Value themselves.
			/// </summary>
			public class UpdateCycle
	        {
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/Preview/UpdateCycle";
				public static int SettingLevel = 100;
				#endregion

				/// <summary>
				/// Converts with int.ToString(), so 500 is stored as "500". The string overload
				/// accepts any text, including text that is not a number.
				/// </summary>
				public static void SetValue(int value)
				{
					Item.Value = value.ToString();
				}
				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				public static Accessor<UpdateCycle> GetAccessor()
				{
					return new Accessor<UpdateCycle>();
				}
			}
			/// <summary>
			/// Untyped setting; the color text is stored and returned without any conversion.
			/// </summary>
			public class BackColor
	        {
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/Preview/BackColor";
				public static int SettingLevel = 100;
				#endregion

				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				public static Accessor<BackColor> GetAccessor()
				{
					return new Accessor<BackColor>();
				}
			}
		}


		public partial class Video
        {
            /// <summary>
            /// Resolved through Util from "R2/Video" on every read, like the other group
            /// properties.
            /// </summary>
            public static Group Group { get { return Util.GetGroup(Key); } }
    		public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }
            
			#region Key
			public static string Key = "R2/Video";
			#endregion

            /// <summary>
            /// Every member is typed, each paired with its own enum.
            /// </summary>
            public class GroupAccessor : GroupAccessor<Video>
            {
        		public Accessor<InputType, RecordStream> InputType { get { return new Accessor<InputType, RecordStream>(); } }
				public Accessor<InputFormat, RecordVideoFormat> InputFormat { get { return new Accessor<InputFormat, RecordVideoFormat>(); } }
				public Accessor<InputFormatUHD, VideoFormat4K> InputFormatUHD { get { return new Accessor<InputFormatUHD, VideoFormat4K>(); } }
				public Accessor<SDIQuadLink, SdiQuadLinkType> SDIQuadLink { get { return new Accessor<SDIQuadLink, SdiQuadLinkType>(); } }
				public Accessor<Aspect, DisplayAspect> Aspect { get { return new Accessor<Aspect, DisplayAspect>(); } }
			}

			/// <summary>
			/// Selects the input stream; four entries store the enum member name, and only Ndi
			/// stores a different spelling.
			/// </summary>
			public class InputType
	        {
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/Video/InputType";
				public static int SettingLevel = 100;
				#endregion

				/// <summary>
				/// RecordStream.Ndi is stored as upper-case "NDI", so "Ndi" does not parse even
				/// though it is the member name.
				/// </summary>
				private static Dictionary<RecordStream, string> _table = new Dictionary<RecordStream, string>
				{
					{ RecordStream.SDI_1, "SDI_1" },
					{ RecordStream.SDI_2, "SDI_2" },
					{ RecordStream.SDI_3, "SDI_3" },
					{ RecordStream.SDI_QFHD, "SDI_QFHD" },
					{ RecordStream.Ndi, "NDI" },
				};
				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
				/// <summary>
				/// "SDI_QFHD" yields SDI_QFHD and true; unmatched text yields false with key left
				/// at SDI_1.
				/// </summary>
				public static bool TryParse(string value, out RecordStream key)
				{
					key = RecordStream.SDI_1;
					if (!_table.ContainsValue(value))
					{
						return false;
					}
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}
				/// <summary>
				/// Throws for any stored text outside the five table entries.
				/// </summary>
				public static RecordStream TypeValue 
				{
					get 
					{
						RecordStream result;
						if (!TryParse(Value, out result))
						{
							throw new InvalidOperationException("No typed value for " + Value);
						}
						return result;
					}
				}
				public static void SetValue(RecordStream value)
				{
					Item.Value = value.ToAlias();
				}
				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				public static Accessor<InputType, RecordStream> GetAccessor()
				{
					return new Accessor<InputType, RecordStream>();
				}
			}
			/// <summary>
			/// Video format setting. The stored strings keep the decimal points and a space before
			/// the rate, which the enum member names drop.
			/// </summary>
			public class InputFormat
	        {
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
				#region Key
				public static string Key = "R2/Video/InputFormat";
				public static int SettingLevel = 100;
				#endregion

				/// <summary>
				/// 25 formats across 1920x1080, 1440x1080, 1280x720, 720x486 and 720x576. For
				/// example, "1920x1080 59.94i" maps to _1920x1080_5994i; "1920x1080 5994i" or a
				/// missing space does not match.
				/// </summary>
				private static Dictionary<RecordVideoFormat, string> _table = new Dictionary<RecordVideoFormat, string>
				{
					{ RecordVideoFormat._1920x1080_60p, "1920x1080 60p" },
					{ RecordVideoFormat._1920x1080_5994p, "1920x1080 59.94p" },
					{ RecordVideoFormat._1920x1080_50p, "1920x1080 50p" },
					{ RecordVideoFormat._1920x1080_30p, "1920x1080 30p" },
					{ RecordVideoFormat._1920x1080_2997p, "1920x1080 29.97p" },
					{ RecordVideoFormat._1920x1080_5994i, "1920x1080 59.94i" },
					{ RecordVideoFormat._1920x1080_25p, "1920x1080 25p" },
					{ RecordVideoFormat._1920x1080_50i, "1920x1080 50i" },
					{ RecordVideoFormat._1920x1080_24p, "1920x1080 24p" },
					{ RecordVideoFormat._1920x1080_24PsF, "1920x1080 24PsF" },
					{ RecordVideoFormat._1920x1080_2398p, "1920x1080 23.98p" },
					{ RecordVideoFormat._1920x1080_2398PsF, "1920x1080 23.98PsF" },
					{ RecordVideoFormat._1440x1080_5994i, "1440x1080 59.94i" },
					{ RecordVideoFormat._1440x1080_2997p, "1440x1080 29.97p" },
					{ RecordVideoFormat._1440x1080_50i, "1440x1080 50i" },
					{ RecordVideoFormat._1440x1080_25p, "1440x1080 25p" },
					{ RecordVideoFormat._1440x1080_24p, "1440x1080 24p" },
					{ RecordVideoFormat._1440x1080_24PsF, "1440x1080 24PsF" },
					{ RecordVideoFormat._1440x1080_2398p, "1440x1080 23.98p" },
					{ RecordVideoFormat._1440x1080_2398PsF, "1440x1080 23.98PsF" },
					{ RecordVideoFormat._1280x720_60p, "1280x720 60p" },
					{ RecordVideoFormat._1280x720_5994p, "1280x720 59.94p" },
					{ RecordVideoFormat._1280x720_50p, "1280x720 50p" },
					{ RecordVideoFormat._720x486_5994i, "720x486 59.94i" },
					{ RecordVideoFormat._720x576_50i, "720x576 50i" },
				};
				public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
				/// <summary>
				/// The default key on failure is _1920x1080_60p, the first entry; as with the other
				/// settings, only the return value signals a match.
				/// </summary>
				public static bool TryParse(string value, out RecordVideoFormat key)
				{
					key = RecordVideoFormat._1920x1080_60p;
					if (!_table.ContainsValue(value))
					{
						return false;
					}
					key = _table.FirstOrDefault(s => s.Value == value).Key;
					return true;
				}
				/// <summary>
				/// Throws when the stored format text is not one of the 25 strings in the table.
				/// </summary>
				public static RecordVideoFormat TypeValue 
				{
					get 
					{
						RecordVideoFormat result;
						if (!TryParse(Value, out result))
						{
							throw new InvalidOperationException("No typed value for " + Value);
						}
						return result;
					}
				}
				/// <summary>
				/// Reads back through TypeValue only if ToAlias yields the spaced, dotted text used
				/// in the table.
				/// </summary>
				public static void SetValue(RecordVideoFormat value)
				{
					Item.Value = value.ToAlias();
				}
				public static void SetValue(string value)
				{
					Item.Value = value;	
				}
				public static Accessor<InputFormat, RecordVideoFormat> GetAccessor()
				{
					return new Accessor<InputFormat, RecordVideoFormat>();
				}
			}
			public partial class InputFormatUHD
	        {
				/// <summary>
				/// Value and Item resolve through the class's Key on every read, like the other
				/// settings.
				/// </summary>
				public static string Value { get { return Util.GetValue(Key); } }
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Item Item { get { return Util.GetItem(Key); } }
			}
		}
	}
}
// ReSharper restore InconsistentNaming
// ReSharper enable InconsistentNaming

/*
 * Typed wrappers around string-valued configuration entries, each nested class bound to one
 * slash-separated path in its Key field. Reads go through Cytaria.Config.Config.Util (GetValue for
 * the raw string, GetItem for the entry object), and writes assign Item.Value. Enumerated settings
 * also keep a private _table from enum members to their stored text: TryParse and TypeValue use it
 * to turn stored text back into an enum, and SetValue(enum) writes text through ToAlias. Numeric
 * settings take an Int32 overload instead and have no parsing side. GetAccessor and the AsioDevice
 * GroupAccessor hand out generic Accessor objects keyed on these classes.
 */
using System;
using Third.Common;
using GuiSelectMode = Cytaria.UI.Graphics.GuiSelectMode;
using Third.Config;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;

namespace Third.Config
{
	public partial class General
	{
		public partial class LtcOutput
		{
			public partial class Ch2
			{
				
				/// <summary>
				/// Path of this channel's entry in the configuration tree; it sits under the
				/// "General/LtcOutput" branch.
				/// </summary>
				public static String Key = "General/LtcOutput/Ch2";
				public static Int32 SettingLevel = 100;
				
				/// <summary>
				/// Maps each LtcOutputChannel member to its stored text, one entry per member: P1,
				/// P2 and P3 map to "P1", "P2" and "P3".
				/// </summary>
				private static Dictionary<LtcOutputChannel, string> _table = 
					new Dictionary<LtcOutputChannel, string>
					{
						{LtcOutputChannel.P1, "P1"},
						{LtcOutputChannel.P2, "P2"},
						{LtcOutputChannel.P3, "P3"}					};
			}
		}

		/// <summary>
		/// Groups the ASIO device settings. Each nested setting class uses a Key that begins with
		/// this class's Key, "General/AsioDevice", followed by its own name.
		/// </summary>
		public class AsioDevice
		{
			
			/// <summary>
			/// Looks up the whole group by Key on each read. Because it uses an "as" cast, it
			/// returns null rather than throwing when the looked-up object is not a
			/// Cytaria.Config.Group.
			/// </summary>
			public static Cytaria.Config.Group Group
			{
				get
				{
					return Cytaria.Config.Config.Util.GetGroup(Key) as Cytaria.Config.Group;
				}
		}
			
		/// <summary>
		/// Returns a new GroupAccessor on each call; the accessor has no state of its own here, so
		/// separate instances act the same.
		/// </summary>
		public static General.AsioDevice.GroupAccessor GetAccessor()
		{
			return new General.AsioDevice.GroupAccessor();
		}
			
		/// <summary>
		/// Group reads this field at call time, so it resolves to whatever path the field holds at
		/// that moment.
		/// </summary>
		public static String Key = "General/AsioDevice";
		
		/// <summary>
		/// Exposes one property per nested setting. Settings with a _table get a two-argument
		/// Accessor that carries the enum type (PnPDetection with Bool); the string and number
		/// settings get the one-argument form.
		/// </summary>
		public class GroupAccessor : Third.Config.GroupAccessor<General.AsioDevice>
		{
			/// <summary>
			/// Each property read builds a fresh Accessor instead of returning a cached one, so
			/// holding on to the result is not required.
			/// </summary>
			public Accessor<General.AsioDevice.PnPDetection,Bool> PnPDetection
			{ 
				get 
				{
					return new Accessor<General.AsioDevice.PnPDetection,Bool>();
				}
			}
			public Accessor<General.AsioDevice.SettingTabSelect> SettingTabSelect
			{ 
				get 
				{
					return new Accessor<General.AsioDevice.SettingTabSelect>();
				}
			}
			public Accessor<General.AsioDevice.BufferRewindThreshold> BufferRewindThreshold
			{ 
				get 
				{
					return new Accessor<General.AsioDevice.BufferRewindThreshold>();
				}
			}
			public Accessor<General.AsioDevice.EnableDevice> EnableDevice
			{ 
				get 
				{
					return new Accessor<General.AsioDevice.EnableDevice>();
				}
			}
		}
		

			/// <summary>
			/// Stores an on/off choice as the text "True" or "False" and reads it back as the Bool
			/// type.
			/// </summary>
			public class PnPDetection
			{
				
				
				/// <summary>
				/// Raw stored text, read again from the configuration store each time; nothing is
				/// cached in this class.
				/// </summary>
				public static string Value
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetValue(Key);
					}
				}
					
				/// <summary>
				/// Keeps the debugger from listing this property, so inspecting the class does not
				/// trigger a GetItem lookup.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetItem(Key);
					}
				}
				
				/// <summary>
				/// Reverse lookup from stored text to enum through _table. On a hit it returns true
				/// with the matching key. On a miss it returns false and still sets key to
				/// Bool.True, so callers must check the return value rather than the out value.
				/// </summary>
				public static bool TryParse(string value, out Bool key)
				{
					// The out parameter has to be assigned on every path, so it is set to a
					// default first; this default is what a failed parse leaves behind.
					key = Bool.True;
					// The check compares against the table's text values, so null or any unlisted
					// string gives false. The check scans the values in order, which is fine for a
					// table this small.
					if(!_table.ContainsValue(value))
					{
						return false;
					}
					// ContainsValue has already confirmed a match, so FirstOrDefault cannot fall
					// back to default(KeyValuePair) here. Values are distinct, so only one pair
					// can match.
					key = _table.FirstOrDefault(s=>s.Value==value).Key;
					return true;
				}
					
				/// <summary>
				/// Passes through the entry's own candidate list; it is not built from _table, so
				/// the two could differ.
				/// </summary>
				public static IEnumerable <string> Candidates
				{
					get{ return Item.Candidates;}
				}
				
				/// <summary>
				/// Strict read: stored "False" gives Bool.False, but text outside the table, such
				/// as "false" or null, throws InvalidOperationException because the lookup is
				/// ordinal and case-sensitive.
				/// </summary>
				public static Bool TypeValue
				{ 
					get 
					{
				        Bool typedValue;
				        if (!TryParse(Value, out typedValue)) {
							throw new InvalidOperationException("No typed value for "+Value);
				        }
				        return typedValue;
					}
				}
				
				/// <summary>
				/// Writes the alias text of the enum value; ToAlias is an extension defined outside
				/// this class, not the _table lookup.
				/// </summary>
				public static void SetValue(Bool value)
				{
					Item.Value = value.ToAlias();
				}
					
				/// <summary>
				/// Null is stored as null; any other string is stored unchanged, since ToString on
				/// a string returns that same string. No check against _table happens on this path.
				/// </summary>
				public static void SetValue(string value)
				{
					Item.Value = value == null ? null : value.ToString();
				}
					
				public static String Key = "General/AsioDevice/PnPDetection";
				public static Int32 SettingLevel = 100;
				
				public static Accessor<General.AsioDevice.PnPDetection, Bool> GetAccessor()
				{
					return new Accessor<General.AsioDevice.PnPDetection, Bool>();
				}
				
				
				/// <summary>
				/// Two-way mapping source for this setting; adding a member here makes it both
				/// parsable and listed among the accepted texts.
				/// </summary>
				private static Dictionary<Bool, string> _table = 
					new Dictionary<Bool, string>
					{
						{Bool.True, "True"},
						{Bool.False, "False"}					};
			}

			/// <summary>
			/// Free-form string setting: it has no table, TryParse or typed read, so any text,
			/// including null, can be written.
			/// </summary>
			public class SettingTabSelect
			{
				
				
				public static string Value
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetValue(Key);
					}
				}
					
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetItem(Key);
					}
				}
				
				
				
				public static void SetValue(string value)
				{
					Item.Value = value == null ? null : value.ToString();
				}
					
				public static String Key = "General/AsioDevice/SettingTabSelect";
				public static Int32 SettingLevel = 100;
				
				public static Accessor<General.AsioDevice.SettingTabSelect> GetAccessor()
				{
					return new Accessor<General.AsioDevice.SettingTabSelect>();
				}
				
				
			}

			/// <summary>
			/// Numeric setting kept as text. Callers that need a number must parse Value
			/// themselves, since no typed read is provided.
			/// </summary>
			public class BufferRewindThreshold
			{
				
				
				public static string Value
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetValue(Key);
					}
				}
					
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetItem(Key);
					}
				}
				
				
				
				/// <summary>
				/// Formats the integer with Int32.ToString under the current culture; for example
				/// 512 is stored as "512".
				/// </summary>
				public static void SetValue(Int32 value)
				{
					Item.Value = value.ToString();
				}
					
				public static void SetValue(string value)
				{
					Item.Value = value == null ? null : value.ToString();
				}
					
				public static String Key = "General/AsioDevice/BufferRewindThreshold";
				public static Int32 SettingLevel = 100;
				
				public static Accessor<General.AsioDevice.BufferRewindThreshold> GetAccessor()
				{
					return new Accessor<General.AsioDevice.BufferRewindThreshold>();
				}
				
				
			}

			/// <summary>
			/// Stored as plain text with only the string overload of SetValue, unlike PnPDetection,
			/// which has an enum mapping.
			/// </summary>
			public class EnableDevice
			{
				
				
				public static string Value
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetValue(Key);
					}
				}
					
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				public static Cytaria.Config.Item Item
				{ 
					get 
					{
						return Cytaria.Config.Config.Util.GetItem(Key);
					}
				}
				
				
				
				public static void SetValue(string value)
				{
					Item.Value = value == null ? null : value.ToString();
				}
					
				public static String Key = "General/AsioDevice/EnableDevice";
				public static Int32 SettingLevel = 100;
				
				public static Accessor<General.AsioDevice.EnableDevice> GetAccessor()
				{
					return new Accessor<General.AsioDevice.EnableDevice>();
				}
				
				
			}

			}


		/// <summary>
		/// Setting whose stored text is "FrontPanel" or "Workstation", mapped to the GuiSelectMode
		/// type brought in by the alias at the top of the file.
		/// </summary>
		public class GUISelectMode
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			public static bool TryParse(string value, out GuiSelectMode key)
			{
				// A failed parse leaves FrontPanel in the out value, so a caller that ignores the
				// false result would see FrontPanel.
				key = GuiSelectMode.FrontPanel;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			public static GuiSelectMode TypeValue
			{ 
				get 
				{
			        GuiSelectMode typedValue;
			        if (!TryParse(Value, out typedValue)) {
						// The message joins the raw text; for a null Value it ends right after
						// "for ", since string concatenation treats null as empty.
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(GuiSelectMode value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/GUISelectMode";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.GUISelectMode, GuiSelectMode> GetAccessor()
			{
				return new Accessor<General.GUISelectMode, GuiSelectMode>();
			}
			
			
			/// <summary>
			/// Two entries; any other stored text, including different casing, makes TypeValue
			/// throw.
			/// </summary>
			private static Dictionary<GuiSelectMode, string> _table = 
				new Dictionary<GuiSelectMode, string>
				{
					{GuiSelectMode.FrontPanel, "FrontPanel"},
					{GuiSelectMode.Workstation, "Workstation"}					};
		}

		/// <summary>
		/// On/Off setting using the shared ToggleState mapping "On"/"Off"; a failed TryParse
		/// reports ToggleState.On in its out value.
		/// </summary>
		public class LockFrontPanelGUI
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			public static bool TryParse(string value, out ToggleState key)
			{
				key = ToggleState.On;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			public static ToggleState TypeValue
			{ 
				get 
				{
			        ToggleState typedValue;
			        if (!TryParse(Value, out typedValue)) {
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(ToggleState value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/LockFrontPanelGUI";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.LockFrontPanelGUI, ToggleState> GetAccessor()
			{
				return new Accessor<General.LockFrontPanelGUI, ToggleState>();
			}
			
			
			private static Dictionary<ToggleState, string> _table = 
				new Dictionary<ToggleState, string>
				{
					{ToggleState.On, "On"},
					{ToggleState.Off, "Off"}					};
		}

		/// <summary>
		/// Three-way choice among External, Input and Internal. The class name matches the
		/// Third.Config.SyncSource enum, so the code spells out the full enum name throughout.
		/// </summary>
		public class SyncSource
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			public static bool TryParse(string value, out Third.Config.SyncSource key)
			{
				// Fully qualified so the enum, not this nested class of the same name, is meant.
				key = Third.Config.SyncSource.External;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			public static Third.Config.SyncSource TypeValue
			{ 
				get 
				{
			        Third.Config.SyncSource typedValue;
			        if (!TryParse(Value, out typedValue)) {
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(Third.Config.SyncSource value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/SyncSource";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.SyncSource, Third.Config.SyncSource> GetAccessor()
			{
				return new Accessor<General.SyncSource, Third.Config.SyncSource>();
			}
			
			
			private static Dictionary<Third.Config.SyncSource, string> _table = 
				new Dictionary<Third.Config.SyncSource, string>
				{
					{Third.Config.SyncSource.External, "External"},
					{Third.Config.SyncSource.Input, "Input"},
					{Third.Config.SyncSource.Internal, "Internal"}					};
		}

		/// <summary>
		/// Numeric shift value stored as decimal text, the same way as VideoVShift; for example -3
		/// is written as the culture's rendering of -3.
		/// </summary>
		public class VideoHShift
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			
			
			/// <summary>
			/// Only formats the integer; any range limits would have to live in the configuration
			/// entry, as nothing here checks them.
			/// </summary>
			public static void SetValue(Int32 value)
			{
				Item.Value = value.ToString();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/VideoHShift";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.VideoHShift> GetAccessor()
			{
				return new Accessor<General.VideoHShift>();
			}
			
			
		}

		/// <summary>
		/// Same shape as VideoHShift, using its own Key "General/VideoVShift"; the two entries are
		/// independent.
		/// </summary>
		public class VideoVShift
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			
			
			public static void SetValue(Int32 value)
			{
				Item.Value = value.ToString();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/VideoVShift";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.VideoVShift> GetAccessor()
			{
				return new Accessor<General.VideoVShift>();
			}
			
			
		}

		/// <summary>
		/// Stores a reference level as signed text such as "-18" and maps it to the
		/// AudioReferenceLevel members, whose names begin with an underscore.
		/// </summary>
		public class AudioReference
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			/// <summary>
			/// Example: "-18" matches the second table entry and gives _Minus18 with true; "-15" or
			/// "18" (without the sign) returns false and leaves _Minus12 in the out value.
			/// </summary>
			public static bool TryParse(string value, out AudioReferenceLevel key)
			{
				key = AudioReferenceLevel._Minus12;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			public static AudioReferenceLevel TypeValue
			{ 
				get 
				{
			        AudioReferenceLevel typedValue;
			        if (!TryParse(Value, out typedValue)) {
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(AudioReferenceLevel value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/AudioReference";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.AudioReference, AudioReferenceLevel> GetAccessor()
			{
				return new Accessor<General.AudioReference, AudioReferenceLevel>();
			}
			
			
			/// <summary>
			/// Text values keep the minus sign, so parsing needs the exact signed string; numeric
			/// parsing is not used here.
			/// </summary>
			private static Dictionary<AudioReferenceLevel, string> _table = 
				new Dictionary<AudioReferenceLevel, string>
				{
					{AudioReferenceLevel._Minus12, "-12"},
					{AudioReferenceLevel._Minus18, "-18"},
					{AudioReferenceLevel._Minus20, "-20"}					};
		}

		/// <summary>
		/// On/Off setting with the same table and default as LockFrontPanelGUI, stored under
		/// "General/SyncPlay".
		/// </summary>
		public class SyncPlay
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			public static bool TryParse(string value, out ToggleState key)
			{
				key = ToggleState.On;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			public static ToggleState TypeValue
			{ 
				get 
				{
			        ToggleState typedValue;
			        if (!TryParse(Value, out typedValue)) {
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(ToggleState value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/SyncPlay";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.SyncPlay, ToggleState> GetAccessor()
			{
				return new Accessor<General.SyncPlay, ToggleState>();
			}
			
			
			private static Dictionary<ToggleState, string> _table = 
				new Dictionary<ToggleState, string>
				{
					{ToggleState.On, "On"},
					{ToggleState.Off, "Off"}					};
		}

		/// <summary>
		/// On/Off setting under "General/SyncPairedOnly"; like the other toggles, SetValue(string)
		/// can store text that TypeValue will later reject.
		/// </summary>
		public class SyncPairedOnly
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			public static bool TryParse(string value, out ToggleState key)
			{
				key = ToggleState.On;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			public static ToggleState TypeValue
			{ 
				get 
				{
			        ToggleState typedValue;
			        if (!TryParse(Value, out typedValue)) {
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(ToggleState value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/SyncPairedOnly";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.SyncPairedOnly, ToggleState> GetAccessor()
			{
				return new Accessor<General.SyncPairedOnly, ToggleState>();
			}
			
			
			private static Dictionary<ToggleState, string> _table = 
				new Dictionary<ToggleState, string>
				{
					{ToggleState.On, "On"},
					{ToggleState.Off, "Off"}					};
		}

		/// <summary>
		/// On/Off setting under "General/WatchFolder"; reads through TypeValue throw for anything
		/// but "On" or "Off".
		/// </summary>
		public class WatchFolder
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			public static bool TryParse(string value, out ToggleState key)
			{
				key = ToggleState.On;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			public static ToggleState TypeValue
			{ 
				get 
				{
			        ToggleState typedValue;
			        if (!TryParse(Value, out typedValue)) {
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(ToggleState value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/WatchFolder";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.WatchFolder, ToggleState> GetAccessor()
			{
				return new Accessor<General.WatchFolder, ToggleState>();
			}
			
			
			private static Dictionary<ToggleState, string> _table = 
				new Dictionary<ToggleState, string>
				{
					{ToggleState.On, "On"},
					{ToggleState.Off, "Off"}					};
		}

		/// <summary>
		/// On/Off setting under "General/ShareFolder", handled exactly like the other ToggleState
		/// classes.
		/// </summary>
		public class ShareFolder
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			public static bool TryParse(string value, out ToggleState key)
			{
				key = ToggleState.On;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			public static ToggleState TypeValue
			{ 
				get 
				{
			        ToggleState typedValue;
			        if (!TryParse(Value, out typedValue)) {
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(ToggleState value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/ShareFolder";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.ShareFolder, ToggleState> GetAccessor()
			{
				return new Accessor<General.ShareFolder, ToggleState>();
			}
			
			
			private static Dictionary<ToggleState, string> _table = 
				new Dictionary<ToggleState, string>
				{
					{ToggleState.On, "On"},
					{ToggleState.Off, "Off"}					};
		}

		/// <summary>
		/// On/Off setting under "General/FtpServer"; Candidates comes from the entry itself, not
		/// from the table below.
		/// </summary>
		public class FtpServer
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			public static bool TryParse(string value, out ToggleState key)
			{
				key = ToggleState.On;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			public static ToggleState TypeValue
			{ 
				get 
				{
			        ToggleState typedValue;
			        if (!TryParse(Value, out typedValue)) {
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(ToggleState value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/FtpServer";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.FtpServer, ToggleState> GetAccessor()
			{
				return new Accessor<General.FtpServer, ToggleState>();
			}
			
			
			private static Dictionary<ToggleState, string> _table = 
				new Dictionary<ToggleState, string>
				{
					{ToggleState.On, "On"},
					{ToggleState.Off, "Off"}					};
		}

		/// <summary>
		/// Language choice stored as a display-style name. Several of these names contain spaces
		/// and parentheses, and they must match the stored text exactly.
		/// </summary>
		public class Language
		{
			
			
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			/// <summary>
			/// Matching is ordinal: "English" parses, but "english" or "Chinese(Simplified)" fail
			/// and leave SimplifiedChinese in the out value.
			/// </summary>
			public static bool TryParse(string value, out Third.Config.Language key)
			{
				key = Third.Config.Language.SimplifiedChinese;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			public static Third.Config.Language TypeValue
			{ 
				get 
				{
			        Third.Config.Language typedValue;
			        if (!TryParse(Value, out typedValue)) {
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(Third.Config.Language value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
				
			public static String Key = "General/Language";
			public static Int32 SettingLevel = 100;
			
			public static Accessor<General.Language, Third.Config.Language> GetAccessor()
			{
				return new Accessor<General.Language, Third.Config.Language>();
			}
			
			
			/// <summary>
			/// Eight languages, each with distinct text, so the reverse lookup in TryParse always
			/// finds at most one key.
			/// </summary>
			private static Dictionary<Third.Config.Language, string> _table = 
				new Dictionary<Third.Config.Language, string>
				{
					{Third.Config.Language.SimplifiedChinese, "Chinese (Simplified)"},
					{Third.Config.Language.TraditionalChinese, "Chinese (Traditional)"},
					{Third.Config.Language.English, "English"},
					{Third.Config.Language.French, "French"},
					{Third.Config.Language.German, "German"},
					{Third.Config.Language.Italian, "Italian"},
					{Third.Config.Language.Japanese, "Japanese"},
					{Third.Config.Language.Spanish, "Spanish"}					};
		}

		public partial class DFMode
		{
			
			/// <summary>
			/// Reads with whatever Key this class resolves to; like every class here, it goes back
			/// to the configuration store on each read.
			/// </summary>
			public static string Value
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetValue(Key);
				}
			}
				
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item
			{ 
				get 
				{
					return Cytaria.Config.Config.Util.GetItem(Key);
				}
			}
			
			/// <summary>
			/// Same ToggleState reverse lookup as the other toggles; it depends on the _table that
			/// this class resolves, and reports ToggleState.On on a miss.
			/// </summary>
			public static bool TryParse(string value, out ToggleState key)
			{
				key = ToggleState.On;
				if(!_table.ContainsValue(value))
				{
					return false;
				}
				key = _table.FirstOrDefault(s=>s.Value==value).Key;
				return true;
			}
				
			public static IEnumerable <string> Candidates
			{
				get{ return Item.Candidates;}
			}
			
			/// <summary>
			/// Throws InvalidOperationException when the stored text is not one of the table's
			/// values, so callers unsure of the stored data should use TryParse instead.
			/// </summary>
			public static ToggleState TypeValue
			{ 
				get 
				{
			        ToggleState typedValue;
			        if (!TryParse(Value, out typedValue)) {
						throw new InvalidOperationException("No typed value for "+Value);
			        }
			        return typedValue;
				}
			}
			
			public static void SetValue(ToggleState value)
			{
				Item.Value = value.ToAlias();
			}
				
			public static void SetValue(string value)
			{
				// Writes raw text with no validation; a value outside the table is stored but
				// makes a later TypeValue read throw.
				Item.Value = value == null ? null : value.ToString();
			}
		}
	}
}

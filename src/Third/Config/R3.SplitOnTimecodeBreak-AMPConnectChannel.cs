using System;
using System.Linq;
using Third.Common;

namespace Third.Config
{
	#region type - R3
	public partial class R3
	{
		public partial class SplitOnTimecodeBreak
		{
			/// <summary>Get accessor object</summary>
			/// <returns>Accessor object</returns>
			public static Accessor<R3.SplitOnTimecodeBreak, ToggleState> GetAccessor()
			{
				// Returns a new accessor object on every call; nothing is cached here.
				return new Accessor<R3.SplitOnTimecodeBreak, ToggleState>();
			}
			/// <summary>
			/// This is the lookup path into the settings store. Changing the string makes reads and
			/// writes point at a different entry.
			/// </summary>
			public static String Key = "R3/SplitOnTimecodeBreak";
			public static int SettingLevel = 100;
			#region alias variation
			/// <summary>
			/// Maps each ToggleState to the exact string stored on disk. Each alias must stay
			/// unique so that a reverse lookup by string finds one member.
			/// </summary>
			static private global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
			#endregion
		}
		public class SplitOnInputSignalBreak
		{
			/// <summary>Get string value</summary>
			/// <returns>Value string</returns>
			public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
			/// <summary>Get value item</summary>
			/// <returns>Value Item</returns>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			/// <summary>Get value candidates</summary>
			/// <returns>List of strings</returns>
			public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>Try parsing the value as alias, else discard and return false</summary>
			/// <param name="value">On disk value string</param>
			/// <param name="key">Out variable</param>
			/// <returns>True if found</returns>
			public static bool TryParse(string value, out ToggleState key)
			{
				// On failure the out value is left at On, not Off. Callers must check the return
				// value rather than trust the key.
				key = ToggleState.On;
				// A null value gives false here, so an unset entry parses as a failure rather than
				// throwing.
				if (!_table.ContainsValue(value)) return false;
				// ContainsValue has already confirmed a match, so this lookup always finds a pair
				// and the default key from FirstOrDefault is never returned. Matching uses string
				// equality, so it is ordinal and case-sensitive: "on" or "ON" does not parse.
				key = _table.FirstOrDefault(s => s.Value == value).Key; return true;
			}
			/// <summary>Get value as typed enum key</summary>
			/// <returns>ToggleState</returns>
			public static ToggleState TypeValue
			{
				// Throws InvalidOperationException whenever the stored string is not one of the
				// aliases in _table, including when it is null or empty. Use TryParse where the
				// stored value may be unset or hand-edited.
				get { ToggleState v; if (TryParse(Value, out v)) return v; throw new global::System.InvalidOperationException("No typed value for " + Value); }
			}

			/// <summary>Set value as alias</summary>
			/// <param name="value">ToggleState value to set</param>
			public static void SetValue(ToggleState value)
			{
				// Writes whatever ToAlias returns. TryParse and TypeValue can read it back only if
				// that string is one of the entries in _table.
				Item.Value = value.ToAlias();
			}
			/// <summary>Set value</summary>
			/// <param name="value">String value to set</param>
			public static void SetValue(String value)
			{
				// Null is passed through unchanged instead of being turned into an empty string.
				// No check is made against _table, so a string that is not an alias is stored and
				// only fails later, in TypeValue.
				Item.Value = value == null ? null : value.ToString();
			}
			/// <summary>Get accessor object</summary>
			/// <returns>Accessor object</returns>
			public static Accessor<R3.SplitOnInputSignalBreak, ToggleState> GetAccessor()
			{
				return new Accessor<R3.SplitOnInputSignalBreak, ToggleState>();
			}
			public static String Key = "R3/SplitOnInputSignalBreak";
			public static int SettingLevel = 100;
			#region alias variation
			/// <summary>
			/// Only the stored strings in this table are accepted on read; the enum names
			/// themselves are not. Adding an enum member without adding its alias here makes
			/// TypeValue throw for that value.
			/// </summary>
			static private global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
			#endregion
		}
		public class QueueLimitAction
		{
			/// <summary>Get string value</summary>
			/// <returns>Value string</returns>
			public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
			/// <summary>Get value item</summary>
			/// <returns>Value Item</returns>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			/// <summary>Get value candidates</summary>
			/// <returns>List of strings</returns>
			public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>Try parsing the value as alias, else discard and return false</summary>
			/// <param name="value">On disk value string</param>
			/// <param name="key">Out variable</param>
			/// <returns>True if found</returns>
			public static bool TryParse(string value, out RecordQueueLimitAction key)
			{
				// On failure the out value is None, which is also a real setting. A false return
				// is therefore the only sign that the string was not recognised.
				key = RecordQueueLimitAction.None;
				if (!_table.ContainsValue(value)) return false;
				// If two members ever shared one alias, the first pair enumerated would win. The
				// aliases in _table are kept distinct so each string maps back to exactly one
				// member.
				key = _table.FirstOrDefault(s => s.Value == value).Key; return true;
			}
			/// <summary>Get value as typed enum key</summary>
			/// <returns>RecordQueueLimitAction</returns>
			public static RecordQueueLimitAction TypeValue
			{
				get { RecordQueueLimitAction v; if (TryParse(Value, out v)) return v; throw new global::System.InvalidOperationException("No typed value for " + Value); }
			}

			/// <summary>Set value as alias</summary>
			/// <param name="value">RecordQueueLimitAction value to set</param>
			public static void SetValue(RecordQueueLimitAction value)
			{
				Item.Value = value.ToAlias();
			}
			/// <summary>Set value</summary>
			/// <param name="value">String value to set</param>
			public static void SetValue(String value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
			/// <summary>Get accessor object</summary>
			/// <returns>Accessor object</returns>
			public static Accessor<R3.QueueLimitAction, RecordQueueLimitAction> GetAccessor()
			{
				return new Accessor<R3.QueueLimitAction, RecordQueueLimitAction>();
			}
			public static String Key = "R3/QueueLimitAction";
			public static int SettingLevel = 100;
			#region alias variation
			/// <summary>
			/// The stored strings are spelled exactly like the enum member names, so a value
			/// written as the member name also parses.
			/// </summary>
			static private global::System.Collections.Generic.Dictionary<RecordQueueLimitAction, string> _table = new global::System.Collections.Generic.Dictionary<RecordQueueLimitAction, string>() { { RecordQueueLimitAction.None, "None" }, { RecordQueueLimitAction.SeparateClip, "SeparateClip" }, { RecordQueueLimitAction.StopRecording, "StopRecording" } };
			#endregion
		}
		public class AutoLoad
		{
			/// <summary>Get string value</summary>
			/// <returns>Value string</returns>
			public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
			/// <summary>Get value item</summary>
			/// <returns>Value Item</returns>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			/// <summary>Get value candidates</summary>
			/// <returns>List of strings</returns>
			public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>Try parsing the value as alias, else discard and return false</summary>
			/// <param name="value">On disk value string</param>
			/// <param name="key">Out variable</param>
			/// <returns>True if found</returns>
			public static bool TryParse(string value, out RecordAutoLoadChannel key)
			{
				// On failure the out value is Off, which is also a valid setting. Only the return
				// value tells a parse failure apart from a stored "Off".
				key = RecordAutoLoadChannel.Off;
				if (!_table.ContainsValue(value)) return false;
				key = _table.FirstOrDefault(s => s.Value == value).Key; return true;
			}
			/// <summary>Get value as typed enum key</summary>
			/// <returns>RecordAutoLoadChannel</returns>
			public static RecordAutoLoadChannel TypeValue
			{
				get { RecordAutoLoadChannel v; if (TryParse(Value, out v)) return v; throw new global::System.InvalidOperationException("No typed value for " + Value); }
			}

			/// <summary>Set value as alias</summary>
			/// <param name="value">RecordAutoLoadChannel value to set</param>
			public static void SetValue(RecordAutoLoadChannel value)
			{
				Item.Value = value.ToAlias();
			}
			/// <summary>Set value</summary>
			/// <param name="value">String value to set</param>
			public static void SetValue(String value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
			/// <summary>Get accessor object</summary>
			/// <returns>Accessor object</returns>
			public static Accessor<R3.AutoLoad, RecordAutoLoadChannel> GetAccessor()
			{
				return new Accessor<R3.AutoLoad, RecordAutoLoadChannel>();
			}
			public static String Key = "R3/AutoLoad";
			public static int SettingLevel = 100;
			#region alias variation
			/// <summary>
			/// Combined channels are stored as one comma-joined string in the fixed order P1, P2,
			/// P3. For example, P1_P3 is stored as "P1,P3", and "P3,P1" or "P1, P3" with a space
			/// does not parse.
			/// </summary>
			static private global::System.Collections.Generic.Dictionary<RecordAutoLoadChannel, string> _table = new global::System.Collections.Generic.Dictionary<RecordAutoLoadChannel, string>() { { RecordAutoLoadChannel.Off, "Off" }, { RecordAutoLoadChannel.P1, "P1" }, { RecordAutoLoadChannel.P2, "P2" }, { RecordAutoLoadChannel.P3, "P3" }, { RecordAutoLoadChannel.P1_P2, "P1,P2" }, { RecordAutoLoadChannel.P1_P3, "P1,P3" }, { RecordAutoLoadChannel.P2_P3, "P2,P3" }, { RecordAutoLoadChannel.P1_P2_P3, "P1,P2,P3" } };
			#endregion
		}
		public class AutoLoadDelay
		{
			/// <summary>Get string value</summary>
			/// <returns>Value string</returns>
			public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
			/// <summary>Get value item</summary>
			/// <returns>Value Item</returns>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			/// <summary>Set value</summary>
			/// <param name="value">Int32 value to set</param>
			public static void SetValue(int value)
			{
				// The integer is stored as its decimal string, so 250 is stored as "250". This
				// setting has no alias table, and nothing here limits the range or sign of the
				// value.
				Item.Value = value.ToString();
			}
			/// <summary>Set value</summary>
			/// <param name="value">String value to set</param>
			public static void SetValue(String value)
			{
				// Stored as given. This class has no TryParse or TypeValue, so reading the value
				// back as a number is left to the caller.
				Item.Value = value == null ? null : value.ToString();
			}
			/// <summary>Get accessor object</summary>
			/// <returns>Accessor object</returns>
			public static Accessor<R3.AutoLoadDelay> GetAccessor()
			{
				// Uses the single-type-argument Accessor because this setting has no enum form.
				return new Accessor<R3.AutoLoadDelay>();
			}
			public static String Key = "R3/AutoLoadDelay";
			public static int SettingLevel = 100;
		}
		public class AutoPlaylistEvent
		{
			/// <summary>Get string value</summary>
			/// <returns>Value string</returns>
			public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
			/// <summary>Get value item</summary>
			/// <returns>Value Item</returns>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			/// <summary>Get value candidates</summary>
			/// <returns>List of strings</returns>
			public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>Try parsing the value as alias, else discard and return false</summary>
			/// <param name="value">On disk value string</param>
			/// <param name="key">Out variable</param>
			/// <returns>True if found</returns>
			public static bool TryParse(string value, out RecordAutoLoadChannel key)
			{
				// Same failure default as AutoLoad: the key becomes Off, and the return value is
				// what reports the failure.
				key = RecordAutoLoadChannel.Off;
				if (!_table.ContainsValue(value)) return false;
				key = _table.FirstOrDefault(s => s.Value == value).Key; return true;
			}
			/// <summary>Get value as typed enum key</summary>
			/// <returns>RecordAutoLoadChannel</returns>
			public static RecordAutoLoadChannel TypeValue
			{
				get { RecordAutoLoadChannel v; if (TryParse(Value, out v)) return v; throw new global::System.InvalidOperationException("No typed value for " + Value); }
			}

			/// <summary>Set value as alias</summary>
			/// <param name="value">RecordAutoLoadChannel value to set</param>
			public static void SetValue(RecordAutoLoadChannel value)
			{
				Item.Value = value.ToAlias();
			}
			/// <summary>Set value</summary>
			/// <param name="value">String value to set</param>
			public static void SetValue(String value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
			/// <summary>Get accessor object</summary>
			/// <returns>Accessor object</returns>
			public static Accessor<R3.AutoPlaylistEvent, RecordAutoLoadChannel> GetAccessor()
			{
				return new Accessor<R3.AutoPlaylistEvent, RecordAutoLoadChannel>();
			}
			public static String Key = "R3/AutoPlaylistEvent";
			public static int SettingLevel = 100;
			#region alias variation
			/// <summary>
			/// Same alias set and ordering rule as AutoLoad: combined channels are comma-joined in
			/// P1, P2, P3 order with no spaces.
			/// </summary>
			static private global::System.Collections.Generic.Dictionary<RecordAutoLoadChannel, string> _table = new global::System.Collections.Generic.Dictionary<RecordAutoLoadChannel, string>() { { RecordAutoLoadChannel.Off, "Off" }, { RecordAutoLoadChannel.P1, "P1" }, { RecordAutoLoadChannel.P2, "P2" }, { RecordAutoLoadChannel.P3, "P3" }, { RecordAutoLoadChannel.P1_P2, "P1,P2" }, { RecordAutoLoadChannel.P1_P3, "P1,P3" }, { RecordAutoLoadChannel.P2_P3, "P2,P3" }, { RecordAutoLoadChannel.P1_P2_P3, "P1,P2,P3" } };
			#endregion
		}
		public class RemoteControl
		{
			/// <summary>Get string value</summary>
			/// <returns>Value string</returns>
			public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
			/// <summary>Get value item</summary>
			/// <returns>Value Item</returns>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			/// <summary>Get value candidates</summary>
			/// <returns>List of strings</returns>
			public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>Try parsing the value as alias, else discard and return false</summary>
			/// <param name="value">On disk value string</param>
			/// <param name="key">Out variable</param>
			/// <returns>True if found</returns>
			public static bool TryParse(string value, out RecordRemoteControlProtocol key)
			{
				// On failure the out value is Bvw. Check the return value before using the key.
				key = RecordRemoteControlProtocol.Bvw;
				if (!_table.ContainsValue(value)) return false;
				key = _table.FirstOrDefault(s => s.Value == value).Key; return true;
			}
			/// <summary>Get value as typed enum key</summary>
			/// <returns>RecordRemoteControlProtocol</returns>
			public static RecordRemoteControlProtocol TypeValue
			{
				get { RecordRemoteControlProtocol v; if (TryParse(Value, out v)) return v; throw new global::System.InvalidOperationException("No typed value for " + Value); }
			}

			/// <summary>Set value as alias</summary>
			/// <param name="value">RecordRemoteControlProtocol value to set</param>
			public static void SetValue(RecordRemoteControlProtocol value)
			{
				Item.Value = value.ToAlias();
			}
			/// <summary>Set value</summary>
			/// <param name="value">String value to set</param>
			public static void SetValue(String value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
			/// <summary>Get accessor object</summary>
			/// <returns>Accessor object</returns>
			public static Accessor<R3.RemoteControl, RecordRemoteControlProtocol> GetAccessor()
			{
				return new Accessor<R3.RemoteControl, RecordRemoteControlProtocol>();
			}
			public static String Key = "R3/RemoteControl";
			public static int SettingLevel = 100;
			#region alias variation
			/// <summary>
			/// The stored aliases are upper case ("BVW", "AMP"), while the enum members are Bvw and
			/// Amp. Parsing is case-sensitive, so "Bvw" on disk is rejected.
			/// </summary>
			static private global::System.Collections.Generic.Dictionary<RecordRemoteControlProtocol, string> _table = new global::System.Collections.Generic.Dictionary<RecordRemoteControlProtocol, string>() { { RecordRemoteControlProtocol.Bvw, "BVW" }, { RecordRemoteControlProtocol.Amp, "AMP" } };
			#endregion
		}
		public class RemoteControlDevice
		{
			/// <summary>Get string value</summary>
			/// <returns>Value string</returns>
			public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
			/// <summary>Get value item</summary>
			/// <returns>Value Item</returns>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			/// <summary>Get value candidates</summary>
			/// <returns>List of strings</returns>
			public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>Try parsing the value as alias, else discard and return false</summary>
			/// <param name="value">On disk value string</param>
			/// <param name="key">Out variable</param>
			/// <returns>True if found</returns>
			public static bool TryParse(string value, out RecordRemoteControlDeviceProtocol key)
			{
				// On failure the out value is BVW. Check the return value before using the key.
				key = RecordRemoteControlDeviceProtocol.BVW;
				if (!_table.ContainsValue(value)) return false;
				key = _table.FirstOrDefault(s => s.Value == value).Key; return true;
			}
			/// <summary>Get value as typed enum key</summary>
			/// <returns>RecordRemoteControlDeviceProtocol</returns>
			public static RecordRemoteControlDeviceProtocol TypeValue
			{
				get { RecordRemoteControlDeviceProtocol v; if (TryParse(Value, out v)) return v; throw new global::System.InvalidOperationException("No typed value for " + Value); }
			}

			/// <summary>Set value as alias</summary>
			/// <param name="value">RecordRemoteControlDeviceProtocol value to set</param>
			public static void SetValue(RecordRemoteControlDeviceProtocol value)
			{
				Item.Value = value.ToAlias();
			}
			/// <summary>Set value</summary>
			/// <param name="value">String value to set</param>
			public static void SetValue(String value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
			/// <summary>Get accessor object</summary>
			/// <returns>Accessor object</returns>
			public static Accessor<R3.RemoteControlDevice, RecordRemoteControlDeviceProtocol> GetAccessor()
			{
				return new Accessor<R3.RemoteControlDevice, RecordRemoteControlDeviceProtocol>();
			}
			public static String Key = "R3/RemoteControlDevice";
			public static int SettingLevel = 100;
			#region alias variation
			/// <summary>
			/// This table accepts "VDCP" as well as "BVW" and "AMP", so it holds one more alias
			/// than RemoteControl's table. A "VDCP" string is valid for this key but does not parse
			/// as RemoteControl.
			/// </summary>
			static private global::System.Collections.Generic.Dictionary<RecordRemoteControlDeviceProtocol, string> _table = new global::System.Collections.Generic.Dictionary<RecordRemoteControlDeviceProtocol, string>() { { RecordRemoteControlDeviceProtocol.BVW, "BVW" }, { RecordRemoteControlDeviceProtocol.AMP, "AMP" }, { RecordRemoteControlDeviceProtocol.VDCP, "VDCP" } };
			#endregion
		}
		public class AMPConnectAddress
		{
			/// <summary>Get string value</summary>
			/// <returns>Value string</returns>
			public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
			/// <summary>Get value item</summary>
			/// <returns>Value Item</returns>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			/// <summary>Set value</summary>
			/// <param name="value">String value to set</param>
			public static void SetValue(String value)
			{
				// Free-text setting with no alias table or candidate list. Null is kept as null,
				// and no format check is made here.
				Item.Value = value == null ? null : value.ToString();
			}
			/// <summary>Get accessor object</summary>
			/// <returns>Accessor object</returns>
			public static Accessor<R3.AMPConnectAddress> GetAccessor()
			{
				return new Accessor<R3.AMPConnectAddress>();
			}
			public static String Key = "R3/AMPConnectAddress";
			public static int SettingLevel = 100;
		}
		public class AMPConnectChannel
		{
			/// <summary>Get string value</summary>
			/// <returns>Value string</returns>
			public static String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
			/// <summary>Get value item</summary>
			/// <returns>Value Item</returns>
			[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
			/// <summary>Get value candidates</summary>
			/// <returns>List of strings</returns>
			public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>Try parsing the value as alias, else discard and return false</summary>
			/// <param name="value">On disk value string</param>
			/// <param name="key">Out variable</param>
			/// <returns>True if found</returns>
			public static bool TryParse(string value, out AmpConnectChannel key)
			{
				// On failure the out value is Vtr1. Check the return value before using the key.
				key = AmpConnectChannel.Vtr1;
				if (!_table.ContainsValue(value)) return false;
				key = _table.FirstOrDefault(s => s.Value == value).Key; return true;
			}
			/// <summary>Get value as typed enum key</summary>
			/// <returns>AmpConnectChannel</returns>
			public static AmpConnectChannel TypeValue
			{
				get { AmpConnectChannel v; if (TryParse(Value, out v)) return v; throw new global::System.InvalidOperationException("No typed value for " + Value); }
			}

			/// <summary>Set value as alias</summary>
			/// <param name="value">AmpConnectChannel value to set</param>
			public static void SetValue(AmpConnectChannel value)
			{
				Item.Value = value.ToAlias();
			}
			/// <summary>Set value</summary>
			/// <param name="value">String value to set</param>
			public static void SetValue(String value)
			{
				Item.Value = value == null ? null : value.ToString();
			}
			/// <summary>Get accessor object</summary>
			/// <returns>Accessor object</returns>
			public static Accessor<R3.AMPConnectChannel, AmpConnectChannel> GetAccessor()
			{
				return new Accessor<R3.AMPConnectChannel, AmpConnectChannel>();
			}
			public static String Key = "R3/AMPConnectChannel";
			public static int SettingLevel = 100;
			#region alias variation
			/// <summary>
			/// The aliases are lower case with underscores, for example Vtr_R1 is stored as
			/// "vtr_r1". A value written in the member's own casing, such as "Vtr1", does not
			/// parse.
			/// </summary>
			static private global::System.Collections.Generic.Dictionary<AmpConnectChannel, string> _table = new global::System.Collections.Generic.Dictionary<AmpConnectChannel, string>() { { AmpConnectChannel.Vtr1, "vtr1" }, { AmpConnectChannel.Vtr2, "vtr2" }, { AmpConnectChannel.Vtr3, "vtr3" }, { AmpConnectChannel.Vtr4, "vtr4" }, { AmpConnectChannel.Vtr_R1, "vtr_r1" }, { AmpConnectChannel.Vtr_R2, "vtr_r2" }, { AmpConnectChannel.Vtr_R3, "vtr_r3" }, { AmpConnectChannel.Vtr_P1, "vtr_p1" }, { AmpConnectChannel.Vtr_P2, "vtr_p2" }, { AmpConnectChannel.Vtr_P3, "vtr_p3" } };
			#endregion
		}
	}
	#endregion

}

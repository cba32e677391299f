/*
 * Defines typed front-ends for settings stored as text under keys prefixed "R2/", with one nested
 * class per setting. Each class reads its current text through Cytaria.Config.Config.Util, using
 * its Key at the moment of the call, and writes by assigning Item.Value. Where a class has a
 * private _table, the table translates between enum members and their stored text. TryParse maps
 * text back to a member, TypeValue wraps TryParse and throws when the stored text has no match,
 * and SetValue(enum) stores the member's alias. AutoLoadDelay and AMPConnectAddress have no table
 * and expose only raw text.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class R2
    {
        public partial class SplitOnTimecodeBreak
        {
            /// <summary>
            /// Returns a new Accessor on each call, typed by this setting class and ToggleState; no
            /// instance is cached here.
            /// </summary>
            public static Accessor<R2.SplitOnTimecodeBreak, ToggleState> GetAccessor()
            {
                return new Accessor<R2.SplitOnTimecodeBreak, ToggleState>();
            }
    
            /// <summary>
            /// Storage key of this setting. It is a plain static field rather than a constant, so
            /// it can be reassigned at run time.
            /// </summary>
            public static string Key = "R2/SplitOnTimecodeBreak";
            /// <summary>
            /// Every setting class in this group carries the same SettingLevel of 100.
            /// </summary>
            public static int SettingLevel = 100;
    
            /// <summary>
            /// Pairs each ToggleState member with the exact text stored for it, "On" or "Off".
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
        }

        /// <summary>
        /// Follows the same pattern as the other enum-backed settings: a raw string read, a
        /// table-driven parse and two setters, here over ToggleState.
        /// </summary>
        public class SplitOnInputSignalBreak
        {
            /// <summary>
            /// Fetched from the configuration store through Key on every access; nothing is cached
            /// in this class.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            /// <summary>
            /// Hidden from debugger variable windows, so inspecting the class neither lists nor
            /// evaluates a fresh store lookup.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
    
            /// <summary>
            /// The offered choices come from the store's Item, not from _table, so this code does
            /// not tie the two lists together.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
    
            /// <summary>
            /// Reverse lookup from stored text to enum member. key is set to On first so the out
            /// parameter is assigned on the failure path too. Callers must test the return value,
            /// because that default is also a legitimate member. Matching uses the dictionary's
            /// default string equality, which is case-sensitive: "On" succeeds, while "on" or " On"
            /// return false. A null value returns false rather than throwing.
            /// </summary>
            public static bool TryParse(string value, out ToggleState key)
            {
                key = ToggleState.On;
                if (!_table.ContainsValue(value)) { return false; }
                // This second scan picks the pair whose value matches. The table values are
                // distinct, so after the ContainsValue check exactly one pair qualifies and
                // FirstOrDefault never falls back to its default.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
    
            /// <summary>
            /// Typed read of the current setting. For stored "Off" it yields ToggleState.Off. Any
            /// text outside the table, including a differently cased string, raises
            /// InvalidOperationException with the raw text in its message.
            /// </summary>
            public static ToggleState TypeValue
            {
                get
                {
                    ToggleState result;
                    if (!TryParse(Value, out result))
                    {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    }
                    return result;
                }
            }

            /// <summary>
            /// Stores the member's alias rather than its table text, so TypeValue only round-trips
            /// when ToAlias produces the same string that _table holds.
            /// </summary>
            public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
            /// <summary>
            /// Writes the text unchecked. A value not in _table is accepted here but makes
            /// TypeValue throw on the next read.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value; }
    
            public static Accessor<R2.SplitOnInputSignalBreak, ToggleState> GetAccessor()
            {
                return new Accessor<R2.SplitOnInputSignalBreak, ToggleState>();
            }
    
            public static string Key = "R2/SplitOnInputSignalBreak";
            public static int SettingLevel = 100;
    
            /// <summary>
            /// TryParse searches these values, so each string must stay unique for the reverse
            /// lookup to be unambiguous.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
        }

        /// <summary>
        /// Setting over RecordQueueLimitAction, with three stored spellings that match the member
        /// names.
        /// </summary>
        public class QueueLimitAction
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
    
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
    
            public static bool TryParse(string value, out RecordQueueLimitAction key)
            {
                // The failure default is None, which looks the same as a successful parse of
                // "None" unless the return value is checked.
                key = RecordQueueLimitAction.None;
                if (!_table.ContainsValue(value)) { return false; }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
    
            public static RecordQueueLimitAction TypeValue
            {
                get
                {
                    RecordQueueLimitAction result;
                    // For stored "SeparateClip", TryParse returns true with
                    // RecordQueueLimitAction.SeparateClip, and that member is returned.
                    if (!TryParse(Value, out result))
                    {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    }
                    return result;
                }
            }

            public static void SetValue(RecordQueueLimitAction value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value; }
    
            public static Accessor<R2.QueueLimitAction, RecordQueueLimitAction> GetAccessor()
            {
                return new Accessor<R2.QueueLimitAction, RecordQueueLimitAction>();
            }
    
            public static string Key = "R2/QueueLimitAction";
            public static int SettingLevel = 100;
    
            /// <summary>
            /// Holds three entries. A RecordQueueLimitAction member without text here cannot be
            /// read back through TypeValue.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<RecordQueueLimitAction, string> _table = new global::System.Collections.Generic.Dictionary<RecordQueueLimitAction, string>() { { RecordQueueLimitAction.None, "None" }, { RecordQueueLimitAction.SeparateClip, "SeparateClip" }, { RecordQueueLimitAction.StopRecording, "StopRecording" } };
        }

        /// <summary>
        /// Setting over RecordAutoLoadChannel, whose combined members are stored as comma-joined
        /// channel names.
        /// </summary>
        public class AutoLoad
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
    
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
    
            public static bool TryParse(string value, out RecordAutoLoadChannel key)
            {
                key = RecordAutoLoadChannel.Off;
                if (!_table.ContainsValue(value)) { return false; }
                // Example: "P2,P3" maps to P2_P3. The comparison covers the whole string, so
                // "P3,P2" or "P2, P3" return false; order and spacing must match the table
                // exactly.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
    
            public static RecordAutoLoadChannel TypeValue
            {
                get
                {
                    RecordAutoLoadChannel result;
                    if (!TryParse(Value, out result))
                    {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    }
                    return result;
                }
            }

            public static void SetValue(RecordAutoLoadChannel value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value; }
    
            public static Accessor<R2.AutoLoad, RecordAutoLoadChannel> GetAccessor()
            {
                return new Accessor<R2.AutoLoad, RecordAutoLoadChannel>();
            }
    
            public static string Key = "R2/AutoLoad";
            public static int SettingLevel = 100;
    
            /// <summary>
            /// Eight entries: Off, each single channel, and each two- or three-channel combination,
            /// written in ascending order without spaces.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<RecordAutoLoadChannel, string> _table = new global::System.Collections.Generic.Dictionary<RecordAutoLoadChannel, string>() { { RecordAutoLoadChannel.Off, "Off" }, { RecordAutoLoadChannel.P1, "P1" }, { RecordAutoLoadChannel.P2, "P2" }, { RecordAutoLoadChannel.P3, "P3" }, { RecordAutoLoadChannel.P1_P2, "P1,P2" }, { RecordAutoLoadChannel.P1_P3, "P1,P3" }, { RecordAutoLoadChannel.P2_P3, "P2,P3" }, { RecordAutoLoadChannel.P1_P2_P3, "P1,P2,P3" } };
        }

        /// <summary>
        /// Numeric setting with no enum table, so it has no TryParse, Candidates or TypeValue.
        /// Readers get the raw text from Value and must convert it themselves.
        /// </summary>
        public class AutoLoadDelay
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            /// <summary>
            /// Stores the integer through int.ToString() with no range check. For example, 250 is
            /// stored as "250", and zero or negative numbers are written as given.
            /// </summary>
            public static void SetValue(int value) { Item.Value = value.ToString(); }
            public static void SetValue(string value) { Item.Value = value; }

            /// <summary>
            /// Uses the single-parameter Accessor, since this setting has no enum type.
            /// </summary>
            public static Accessor<R2.AutoLoadDelay> GetAccessor()
            {
                return new Accessor<R2.AutoLoadDelay>();
            }

            public static string Key = "R2/AutoLoadDelay";
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Uses the same enum and the same eight spellings as AutoLoad but is stored under its own
        /// key, so the two settings are independent.
        /// </summary>
        public class AutoPlaylistEvent
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
    
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
    
            public static bool TryParse(string value, out RecordAutoLoadChannel key)
            {
                // Off is the out value whenever the text is not one of the eight spellings.
                key = RecordAutoLoadChannel.Off;
                if (!_table.ContainsValue(value)) { return false; }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
    
            public static RecordAutoLoadChannel TypeValue
            {
                get
                {
                    RecordAutoLoadChannel result;
                    if (!TryParse(Value, out result))
                    {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    }
                    return result;
                }
            }

            public static void SetValue(RecordAutoLoadChannel value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value; }
    
            public static Accessor<R2.AutoPlaylistEvent, RecordAutoLoadChannel> GetAccessor()
            {
                return new Accessor<R2.AutoPlaylistEvent, RecordAutoLoadChannel>();
            }
    
            public static string Key = "R2/AutoPlaylistEvent";
            public static int SettingLevel = 100;
    
            /// <summary>
            /// A separate copy of AutoLoad's table rather than a shared instance, so editing one
            /// table leaves the other unchanged.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<RecordAutoLoadChannel, string> _table = new global::System.Collections.Generic.Dictionary<RecordAutoLoadChannel, string>() { { RecordAutoLoadChannel.Off, "Off" }, { RecordAutoLoadChannel.P1, "P1" }, { RecordAutoLoadChannel.P2, "P2" }, { RecordAutoLoadChannel.P3, "P3" }, { RecordAutoLoadChannel.P1_P2, "P1,P2" }, { RecordAutoLoadChannel.P1_P3, "P1,P3" }, { RecordAutoLoadChannel.P2_P3, "P2,P3" }, { RecordAutoLoadChannel.P1_P2_P3, "P1,P2,P3" } };
        }

        /// <summary>
        /// Two-choice protocol setting over RecordRemoteControlProtocol.
        /// </summary>
        public class RemoteControl
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
    
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
    
            public static bool TryParse(string value, out RecordRemoteControlProtocol key)
            {
                key = RecordRemoteControlProtocol.Bvw;
                if (!_table.ContainsValue(value)) { return false; }
                // The stored text is upper-case, so "AMP" parses to Amp while "Amp" returns false
                // even though it matches the member name.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
    
            public static RecordRemoteControlProtocol TypeValue
            {
                get
                {
                    RecordRemoteControlProtocol result;
                    if (!TryParse(Value, out result))
                    {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    }
                    return result;
                }
            }

            /// <summary>
            /// The stored text comes from ToAlias, not from _table, so reading it back depends on
            /// the two agreeing on "BVW" and "AMP".
            /// </summary>
            public static void SetValue(RecordRemoteControlProtocol value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value; }
    
            public static Accessor<R2.RemoteControl, RecordRemoteControlProtocol> GetAccessor()
            {
                return new Accessor<R2.RemoteControl, RecordRemoteControlProtocol>();
            }
    
            public static string Key = "R2/RemoteControl";
            public static int SettingLevel = 100;
    
            private static global::System.Collections.Generic.Dictionary<RecordRemoteControlProtocol, string> _table = new global::System.Collections.Generic.Dictionary<RecordRemoteControlProtocol, string>() { { RecordRemoteControlProtocol.Bvw, "BVW" }, { RecordRemoteControlProtocol.Amp, "AMP" } };
        }

        /// <summary>
        /// Protocol setting over a separate enum, RecordRemoteControlDeviceProtocol, which adds a
        /// third choice. Its members are distinct from RemoteControl's enum even where the stored
        /// text is the same.
        /// </summary>
        public class RemoteControlDevice
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

            public static bool TryParse(string value, out RecordRemoteControlDeviceProtocol key)
            {
                key = RecordRemoteControlDeviceProtocol.BVW;
                if (!_table.ContainsValue(value)) { return false; }
                // Example: stored "VDCP" yields VDCP, while "vdcp" returns false and leaves key at
                // BVW.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }

            public static RecordRemoteControlDeviceProtocol TypeValue
            {
                get
                {
                    RecordRemoteControlDeviceProtocol result;
                    if (!TryParse(Value, out result))
                    {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    }
                    return result;
                }
            }

            public static void SetValue(RecordRemoteControlDeviceProtocol value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value; }

            public static Accessor<R2.RemoteControlDevice, RecordRemoteControlDeviceProtocol> GetAccessor()
            {
                return new Accessor<R2.RemoteControlDevice, RecordRemoteControlDeviceProtocol>();
            }

            public static string Key = "R2/RemoteControlDevice";
            public static int SettingLevel = 100;

            private static global::System.Collections.Generic.Dictionary<RecordRemoteControlDeviceProtocol, string> _table = new global::System.Collections.Generic.Dictionary<RecordRemoteControlDeviceProtocol, string>() { { RecordRemoteControlDeviceProtocol.BVW, "BVW" }, { RecordRemoteControlDeviceProtocol.AMP, "AMP" }, { RecordRemoteControlDeviceProtocol.VDCP, "VDCP" } };
        }

        /// <summary>
        /// Free-text setting with no table, parsing or candidate list. The only setter takes a
        /// string and writes it as is.
        /// </summary>
        public class AMPConnectAddress
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static void SetValue(string value) { Item.Value = value; }

            /// <summary>
            /// Single-parameter Accessor, matching the absence of an enum for this setting.
            /// </summary>
            public static Accessor<R2.AMPConnectAddress> GetAccessor()
            {
                return new Accessor<R2.AMPConnectAddress>();
            }

            public static string Key = "R2/AMPConnectAddress";
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Channel setting over AmpConnectChannel, whose stored text is lower-case.
        /// </summary>
        public class AMPConnectChannel
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
    
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
    
            public static bool TryParse(string value, out AmpConnectChannel key)
            {
                // Vtr1 is the out value whenever parsing fails.
                key = AmpConnectChannel.Vtr1;
                if (!_table.ContainsValue(value)) { return false; }
                // Example: "vtr_r2" maps to Vtr_R2, while "Vtr_R2" or "VTR_R2" return false
                // because the table holds only lower-case spellings.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
    
            public static AmpConnectChannel TypeValue
            {
                get
                {
                    AmpConnectChannel result;
                    // A stored "vtr5", or any upper-case spelling, makes this getter throw.
                    if (!TryParse(Value, out result))
                    {
                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                    }
                    return result;
                }
            }

            /// <summary>
            /// Writes the alias of the member; TypeValue reads it back only if that alias is one of
            /// the lower-case strings in _table.
            /// </summary>
            public static void SetValue(AmpConnectChannel value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value; }
    
            public static Accessor<R2.AMPConnectChannel, AmpConnectChannel> GetAccessor()
            {
                return new Accessor<R2.AMPConnectChannel, AmpConnectChannel>();
            }
    
            public static string Key = "R2/AMPConnectChannel";
            public static int SettingLevel = 100;
    
            /// <summary>
            /// Ten entries: four plain channels, plus three each with the _r and _p suffixes. The
            /// member names use mixed case, while the stored text is lower-case throughout.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<AmpConnectChannel, string> _table = new global::System.Collections.Generic.Dictionary<AmpConnectChannel, string>() { { AmpConnectChannel.Vtr1, "vtr1" }, { AmpConnectChannel.Vtr2, "vtr2" }, { AmpConnectChannel.Vtr3, "vtr3" }, { AmpConnectChannel.Vtr4, "vtr4" }, { AmpConnectChannel.Vtr_R1, "vtr_r1" }, { AmpConnectChannel.Vtr_R2, "vtr_r2" }, { AmpConnectChannel.Vtr_R3, "vtr_r3" }, { AmpConnectChannel.Vtr_P1, "vtr_p1" }, { AmpConnectChannel.Vtr_P2, "vtr_p2" }, { AmpConnectChannel.Vtr_P3, "vtr_p3" } };
        }
    }
}

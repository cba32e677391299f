/*
 * Exposes the "R1" settings as static classes nested by a slash-separated key, such as
 * "R1/Video/InputFormat", and reads and writes them through Cytaria.Config.Config.Util. Each
 * setting class rereads its string Value and Item from Util on every access, so nothing is cached
 * here. Enum-backed settings map the stored text to an enum with a private alias table: TryParse
 * checks the table, TypeValue throws when that check fails, and SetValue writes either the enum's
 * alias or a raw string. The GroupAccessor classes mirror the same tree, and each property returns
 * a freshly built group or setting accessor.
 */
using Third.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace Third.Config {
    /* Generated class start {*/
    public partial class R1 {
    /// <summary>
    /// Resolves the group on every read using R1's own Key, so a later change to Key changes which
    /// group is returned.
    /// </summary>
    public static Cytaria.Config.Group Group{ get{ return Cytaria.Config.Config.Util.GetGroup( Key );} }
    /// <summary>
    /// Every property below builds a new accessor object on each read, so two reads of the same
    /// property give two distinct instances and no state is shared between them here.
    /// </summary>
    public class GroupAccessor : GroupAccessor<R1> {
		public R1.TimecodeDisplay.GroupAccessor TimecodeDisplay {
			get {
				return new R1.TimecodeDisplay.GroupAccessor();
			}
		}
		public R1.AutoExport.GroupAccessor AutoExport {
			get {
				return new R1.AutoExport.GroupAccessor();
			}
		}
		public R1.Timecode.GroupAccessor Timecode {
			get {
				return new R1.Timecode.GroupAccessor();
			}
		}
		public R1.Preview.GroupAccessor Preview {
			get {
				return new R1.Preview.GroupAccessor();
			}
		}
		public R1.Video.GroupAccessor Video {
			get {
				return new R1.Video.GroupAccessor();
			}
		}
		public R1.Audio.GroupAccessor Audio {
			get {
				return new R1.Audio.GroupAccessor();
			}
		}
		public R1.Compression.GroupAccessor Compression {
			get {
				return new R1.Compression.GroupAccessor();
			}
		}
		public R1.Remote.GroupAccessor Remote {
			get {
				return new R1.Remote.GroupAccessor();
			}
		}
		public R1.BatchCapture.GroupAccessor BatchCapture {
			get {
				return new R1.BatchCapture.GroupAccessor();
			}
		}
		public R1.ScheduleRec.GroupAccessor ScheduleRec {
			get {
				return new R1.ScheduleRec.GroupAccessor();
			}
		}
		public R1.Destination.GroupAccessor Destination {
			get {
				return new R1.Destination.GroupAccessor();
			}
		}
        public R1.Ndi.GroupAccessor Ndi {
            get {
                return new R1.Ndi.GroupAccessor();
            }
        }
        /// <summary>
        /// The second type argument names the enum a setting maps to, such as RecordControlMode;
        /// properties with a single type argument, such as SettingForm or PrerollTime, have no enum
        /// type named here.
        /// </summary>
        public Accessor<R1.ControlMode, RecordControlMode> ControlMode { get { return new Accessor<R1.ControlMode, RecordControlMode>();}}
		public Accessor<R1.SettingForm> SettingForm { get { return new Accessor<R1.SettingForm>();}}
		public Accessor<R1.PrerollTime> PrerollTime { get { return new Accessor<R1.PrerollTime>();}}
		public Accessor<R1.CaptureMargin> CaptureMargin { get { return new Accessor<R1.CaptureMargin>();}}
		public Accessor<R1.PreRecTime> PreRecTime { get { return new Accessor<R1.PreRecTime>();}}
		public Accessor<R1.FixedLengthTime> FixedLengthTime { get { return new Accessor<R1.FixedLengthTime>();}}
		public Accessor<R1.Lock, ToggleState> Lock { get { return new Accessor<R1.Lock, ToggleState>();}}
		public Accessor<R1.NewClipNamingRule> NewClipNamingRule { get { return new Accessor<R1.NewClipNamingRule>();}}
		public Accessor<R1.RecAnc, ToggleState> RecAnc { get { return new Accessor<R1.RecAnc, ToggleState>();}}
		public Accessor<R1.SplitOnTimecodeBreak, ToggleState> SplitOnTimecodeBreak { get { return new Accessor<R1.SplitOnTimecodeBreak, ToggleState>();}}
		public Accessor<R1.SplitOnInputSignalBreak, ToggleState> SplitOnInputSignalBreak { get { return new Accessor<R1.SplitOnInputSignalBreak, ToggleState>();}}
		public Accessor<R1.QueueLimitAction, RecordQueueLimitAction> QueueLimitAction { get { return new Accessor<R1.QueueLimitAction, RecordQueueLimitAction>();}}
		public Accessor<R1.AutoLoad, RecordAutoLoadChannel> AutoLoad { get { return new Accessor<R1.AutoLoad, RecordAutoLoadChannel>();}}
		public Accessor<R1.AutoLoadDelay> AutoLoadDelay { get { return new Accessor<R1.AutoLoadDelay>();}}
		public Accessor<R1.AutoPlaylistEvent, RecordAutoLoadChannel> AutoPlaylistEvent { get { return new Accessor<R1.AutoPlaylistEvent, RecordAutoLoadChannel>();}}			
		public Accessor<R1.RemoteControl, RecordRemoteControlProtocol> RemoteControl { get { return new Accessor<R1.RemoteControl, RecordRemoteControlProtocol>();}}			
		public Accessor<R1.RemoteControlDevice, RecordRemoteControlDeviceProtocol> RemoteControlDevice { get { return new Accessor<R1.RemoteControlDevice, RecordRemoteControlDeviceProtocol>();}}			
		public Accessor<R1.AMPConnectAddress> AMPConnectAddress { get { return new Accessor<R1.AMPConnectAddress>();}}
		public Accessor<R1.AMPConnectChannel, AmpConnectChannel> AMPConnectChannel { get { return new Accessor<R1.AMPConnectChannel, AmpConnectChannel>();}}			
    }
    /// <summary>
    /// Returns a new GroupAccessor on each call, the same as the nested groups' GetAccessor
    /// methods.
    /// </summary>
    public static GroupAccessor GetAccessor(){ 
        return new GroupAccessor(); 
    }
    /// <summary>
    /// Public, static and not readonly, and read at call time by Group. Each nested class declares
    /// its own Key, which hides this one inside that class, so an unqualified Key there means the
    /// nested path.
    /// </summary>
    public static string Key = "R1";
    /// <summary>
    /// Group holding one enum setting, Mode, whose stored text is "HighRate" or "Normal".
    /// </summary>
    public class TimecodeDisplay {
        public static Cytaria.Config.Group Group{ get{ return Cytaria.Config.Config.Util.GetGroup( Key );} }
        public class GroupAccessor : GroupAccessor<R1.TimecodeDisplay> {
		public Accessor<R1.TimecodeDisplay.Mode, TimecodeDisplayMode> Mode { get { return new Accessor<R1.TimecodeDisplay.Mode, TimecodeDisplayMode>();}}
        }
        public static R1.TimecodeDisplay.GroupAccessor GetAccessor() {
            return new R1.TimecodeDisplay.GroupAccessor();
        }
        /// <summary>
        /// Each nested key is its parent's key plus "/" and the class name, for example "R1" →
        /// "R1/TimecodeDisplay" → "R1/TimecodeDisplay/Mode".
        /// </summary>
        public static string Key = "R1/TimecodeDisplay";
        public class Mode {
            /// <summary>
            /// Raw stored string, fetched from Util on every read with this class's Key of
            /// "R1/TimecodeDisplay/Mode".
            /// </summary>
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            /// <summary>
            /// Hides Item from debugger variable windows, so inspecting this class in the debugger
            /// does not show the Item getter and its GetItem lookup.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            /// <summary>
            /// Candidates come from the config item, not from _table, so a candidate string that is
            /// not in _table fails TryParse.
            /// </summary>
            public static IEnumerable<string> Candidates{ get{ return Item.Candidates;} }
            /// <summary>
            /// Presets key to HighRate so the out value is assigned even on failure, and callers
            /// must check the bool. Example: "Normal" passes ContainsValue, then the scan finds the
            /// Normal pair, giving (true, Normal). "normal" returns false because string equality
            /// is ordinal and case-sensitive. A null value also returns false because no entry
            /// holds null.
            /// </summary>
            public static bool TryParse( string value, out TimecodeDisplayMode key ) {
                key = TimecodeDisplayMode.HighRate;
                if( !_table.ContainsValue( value ) ) {
                    return false;
                }
                // The ContainsValue check above guarantees a match, so the default KeyValuePair
                // from FirstOrDefault is never reached. Both calls scan the whole table, so each
                // parse costs two linear passes.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Reads Value through Util again for the exception message, so the message text comes
            /// from a second lookup. A null or unknown stored string throws
            /// InvalidOperationException; with null the message ends right after "No typed value
            /// for ".
            /// </summary>
            public static TimecodeDisplayMode TypeValue{ 
                get {
                    TimecodeDisplayMode result;
                    if( TryParse( Value, out result ) == false ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return result;
                }
            }
            /// <summary>
            /// Stores whatever ToAlias returns for the member. TypeValue reads it back only if that
            /// text equals this member's string in _table.
            /// </summary>
            public static void SetValue( TimecodeDisplayMode value ) {
                Item.Value = value.ToAlias();
                
            }
            /// <summary>
            /// Writes the string without checking _table or Candidates, and null is passed through
            /// as null. A string outside the table is accepted here and makes TypeValue throw
            /// later. Calling ToString on a string returns that same string.
            /// </summary>
            public static void SetValue(string value)
            {
                Item.Value = (value != null ? value.ToString() : null);
            }
            /// <summary>
            /// Typed accessor pairing this setting with TimecodeDisplayMode; a new one is created
            /// on every call.
            /// </summary>
            public static Accessor<R1.TimecodeDisplay.Mode, TimecodeDisplayMode> GetAccessor() {
                return new Accessor<R1.TimecodeDisplay.Mode, TimecodeDisplayMode>();
            }
            public static string Key = "R1/TimecodeDisplay/Mode";
		    /// <summary>
		    /// Public and writable like Key; every setting in this file sets it to 100.
		    /// </summary>
		    public static int SettingLevel = 100;
            /// <summary>
            /// Enum-to-text map used only by TryParse, which searches by value. The strings must
            /// stay unique, or FirstOrDefault would return whichever pair enumerates first.
            /// </summary>
            private static Dictionary<TimecodeDisplayMode, string> _table = new Dictionary<TimecodeDisplayMode, string>
            {
                { TimecodeDisplayMode.HighRate, "HighRate" },
                { TimecodeDisplayMode.Normal, "Normal" },
            };
        }
    }
    /// <summary>
    /// Group with a toggle, Mode, and a free-form text setting, FolderPath.
    /// </summary>
    public class AutoExport {
        public static Cytaria.Config.Group Group{ get{ return Cytaria.Config.Config.Util.GetGroup( Key );} }
        public class GroupAccessor : GroupAccessor<R1.AutoExport> {
		public Accessor<R1.AutoExport.Mode, ToggleState> Mode { get { return new Accessor<R1.AutoExport.Mode, ToggleState>();}}
		public Accessor<R1.AutoExport.FolderPath> FolderPath { get { return new Accessor<R1.AutoExport.FolderPath>();}}
        }
        public static R1.AutoExport.GroupAccessor GetAccessor() {
            return new R1.AutoExport.GroupAccessor();
        }
        public static string Key = "R1/AutoExport";
        public class Mode {
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            public static IEnumerable<string> Candidates{ get{ return Item.Candidates;} }
            /// <summary>
            /// On failure key stays ToggleState.On, so a caller that ignores the returned bool
            /// treats any unknown text, such as "on" or "True", as On.
            /// </summary>
            public static bool TryParse( string value, out ToggleState key ) {
                key = ToggleState.On;
                if( !_table.ContainsValue( value ) ) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws for anything other than exactly "On" or "Off", including null.
            /// </summary>
            public static ToggleState TypeValue{ 
                get {
                    ToggleState result;
                    if( TryParse( Value, out result ) == false ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return result;
                }
            }
            /// <summary>
            /// The round trip works when ToAlias gives "On" or "Off", the strings _table matches.
            /// </summary>
            public static void SetValue( ToggleState value ) {
                Item.Value = value.ToAlias();
                
            }
            public static void SetValue(string value)
            {
                Item.Value = (value != null ? value.ToString() : null);
            }
            public static Accessor<R1.AutoExport.Mode, ToggleState> GetAccessor() {
                return new Accessor<R1.AutoExport.Mode, ToggleState>();
            }
            public static string Key = "R1/AutoExport/Mode";
		    public static int SettingLevel = 100;
            /// <summary>
            /// Alias strings are identical to the member names here, unlike some tables further
            /// down.
            /// </summary>
            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
            {
                { ToggleState.On, "On" },
                { ToggleState.Off, "Off" },
            };
        }
        /// <summary>
        /// Text-only setting with no Candidates, TryParse or TypeValue, so any string, null
        /// included, is written as given.
        /// </summary>
        public class FolderPath {
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            public static void SetValue(string value)
            {
                Item.Value = (value != null ? value.ToString() : null);
            }
            public static Accessor<R1.AutoExport.FolderPath> GetAccessor() {
                return new Accessor<R1.AutoExport.FolderPath>();
            }
            /// <summary>
            /// Key resolves to this class's own path, not the group's "R1/AutoExport".
            /// </summary>
            public static string Key = "R1/AutoExport/FolderPath";
		    public static int SettingLevel = 100;
        }
    }
    /// <summary>
    /// Group with two enum settings, SelTC and RecTC, and one text setting, StartTime.
    /// </summary>
    public class Timecode {
        public static Cytaria.Config.Group Group{ get{ return Cytaria.Config.Config.Util.GetGroup( Key );} }
        public class GroupAccessor : GroupAccessor<R1.Timecode> {
		public Accessor<R1.Timecode.SelTC, RecordTimecodeSource> SelTC { get { return new Accessor<R1.Timecode.SelTC, RecordTimecodeSource>();}}
		public Accessor<R1.Timecode.RecTC, RecordTimecode> RecTC { get { return new Accessor<R1.Timecode.RecTC, RecordTimecode>();}}
		public Accessor<R1.Timecode.StartTime> StartTime { get { return new Accessor<R1.Timecode.StartTime>();}}
        }
        public static R1.Timecode.GroupAccessor GetAccessor() {
            return new R1.Timecode.GroupAccessor();
        }
        public static string Key = "R1/Timecode";
        public class SelTC {
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            public static IEnumerable<string> Candidates{ get{ return Item.Candidates;} }
            /// <summary>
            /// Defaults key to Tc_Ltc on failure. A match needs the exact text including
            /// punctuation: "SDI(VITC) / NDI" gives Sdi_Vitc, while "SDI(VITC)/NDI" without spaces
            /// fails.
            /// </summary>
            public static bool TryParse( string value, out RecordTimecodeSource key ) {
                key = RecordTimecodeSource.Tc_Ltc;
                if( !_table.ContainsValue( value ) ) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws InvalidOperationException unless the stored text is exactly one of the two
            /// _table strings.
            /// </summary>
            public static RecordTimecodeSource TypeValue{ 
                get {
                    RecordTimecodeSource result;
                    if( TryParse( Value, out result ) == false ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return result;
                }
            }
            /// <summary>
            /// For TypeValue to read the value back, the ToAlias result must be "TC(LTC)" or
            /// "SDI(VITC) / NDI", not the member name.
            /// </summary>
            public static void SetValue( RecordTimecodeSource value ) {
                Item.Value = value.ToAlias();
                
            }
            public static void SetValue(string value)
            {
                Item.Value = (value != null ? value.ToString() : null);
            }
            public static Accessor<R1.Timecode.SelTC, RecordTimecodeSource> GetAccessor() {
                return new Accessor<R1.Timecode.SelTC, RecordTimecodeSource>();
            }
            public static string Key = "R1/Timecode/SelTC";
		    public static int SettingLevel = 100;
            /// <summary>
            /// Stored strings contain parentheses, spaces and a slash, so they differ from the
            /// member names; comparison is whole-string and ordinal.
            /// </summary>
            private static Dictionary<RecordTimecodeSource, string> _table = new Dictionary<RecordTimecodeSource, string>
            {
                { RecordTimecodeSource.Tc_Ltc, "TC(LTC)" },
                { RecordTimecodeSource.Sdi_Vitc, "SDI(VITC) / NDI" },
            };
        }
        public class RecTC {
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            public static IEnumerable<string> Candidates{ get{ return Item.Candidates;} }
            /// <summary>
            /// Defaults key to External on failure, which is also the first table entry; only three
            /// exact strings parse.
            /// </summary>
            public static bool TryParse( string value, out RecordTimecode key ) {
                key = RecordTimecode.External;
                if( !_table.ContainsValue( value ) ) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static RecordTimecode TypeValue{ 
                get {
                    RecordTimecode result;
                    // A stored "Internal_minus_System" fails here, because only the hyphenated
                    // form "Internal-System" is in the table.
                    if( TryParse( Value, out result ) == false ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return result;
                }
            }
            /// <summary>
            /// ToAlias must produce the hyphenated text, such as "Internal-Specified" for
            /// Internal_minus_Specified, for TypeValue to read it back.
            /// </summary>
            public static void SetValue( RecordTimecode value ) {
                Item.Value = value.ToAlias();
                
            }
            public static void SetValue(string value)
            {
                Item.Value = (value != null ? value.ToString() : null);
            }
            public static Accessor<R1.Timecode.RecTC, RecordTimecode> GetAccessor() {
                return new Accessor<R1.Timecode.RecTC, RecordTimecode>();
            }
            public static string Key = "R1/Timecode/RecTC";
		    public static int SettingLevel = 100;
            /// <summary>
            /// Member names spell the hyphen as _minus_, while the stored strings use "-", as in
            /// Internal_minus_Specified ↔ "Internal-Specified".
            /// </summary>
            private static Dictionary<RecordTimecode, string> _table = new Dictionary<RecordTimecode, string>
            {
                { RecordTimecode.External, "External" },
                { RecordTimecode.Internal_minus_System, "Internal-System" },
                { RecordTimecode.Internal_minus_Specified, "Internal-Specified" },
            };
        }
        /// <summary>
        /// Free-form text setting; nothing here checks its format or relates it to RecTC's value.
        /// </summary>
        public class StartTime {
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            public static void SetValue(string value)
            {
                // null is passed through as null, and any other string is written unchanged.
                Item.Value = (value != null ? value.ToString() : null);
            }
            public static Accessor<R1.Timecode.StartTime> GetAccessor() {
                return new Accessor<R1.Timecode.StartTime>();
            }
            public static string Key = "R1/Timecode/StartTime";
		    public static int SettingLevel = 100;
        }
    }
    /// <summary>
    /// Group with a toggle, Update, plus two text settings, UpdateCycle and BackColor.
    /// </summary>
    public class Preview {
        public static Cytaria.Config.Group Group{ get{ return Cytaria.Config.Config.Util.GetGroup( Key );} }
        public class GroupAccessor : GroupAccessor<R1.Preview> {
		public Accessor<R1.Preview.Update, ToggleState> Update { get { return new Accessor<R1.Preview.Update, ToggleState>();}}
		public Accessor<R1.Preview.UpdateCycle> UpdateCycle { get { return new Accessor<R1.Preview.UpdateCycle>();}}
		public Accessor<R1.Preview.BackColor> BackColor { get { return new Accessor<R1.Preview.BackColor>();}}
        }
        public static R1.Preview.GroupAccessor GetAccessor() {
            return new R1.Preview.GroupAccessor();
        }
        public static string Key = "R1/Preview";
        public class Update {
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            public static IEnumerable<string> Candidates{ get{ return Item.Candidates;} }
            /// <summary>
            /// Same parse rules as the other toggles: only exact "On" or "Off", and On as the
            /// fallback on failure.
            /// </summary>
            public static bool TryParse( string value, out ToggleState key ) {
                key = ToggleState.On;
                if( !_table.ContainsValue( value ) ) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws when the stored text is anything other than "On" or "Off".
            /// </summary>
            public static ToggleState TypeValue{ 
                get {
                    ToggleState result;
                    if( TryParse( Value, out result ) == false ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return result;
                }
            }
            public static void SetValue( ToggleState value ) {
                Item.Value = value.ToAlias();
                
            }
            public static void SetValue(string value)
            {
                Item.Value = (value != null ? value.ToString() : null);
            }
            public static Accessor<R1.Preview.Update, ToggleState> GetAccessor() {
                return new Accessor<R1.Preview.Update, ToggleState>();
            }
            public static string Key = "R1/Preview/Update";
		    public static int SettingLevel = 100;
            /// <summary>
            /// Its own copy of the On/Off map; editing it does not change the AutoExport.Mode
            /// table.
            /// </summary>
            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
            {
                { ToggleState.On, "On" },
                { ToggleState.Off, "Off" },
            };
        }
        /// <summary>
        /// Holds a number as text but has no typed getter, so callers parse Value themselves.
        /// </summary>
        public class UpdateCycle {
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            /// <summary>
            /// Stores the decimal text of the int, for example 500 → "500" and -1 → "-1".
            /// </summary>
            public static void SetValue(int value)
            {
                Item.Value = value.ToString();
            }
            /// <summary>
            /// Accepts any string, including non-numeric text, since nothing here validates it.
            /// </summary>
            public static void SetValue(string value)
            {
                Item.Value = (value != null ? value.ToString() : null);
            }
            public static Accessor<R1.Preview.UpdateCycle> GetAccessor() {
                return new Accessor<R1.Preview.UpdateCycle>();
            }
            public static string Key = "R1/Preview/UpdateCycle";
		    public static int SettingLevel = 100;
        }
        /// <summary>
        /// Plain text setting; the color format is not checked here.
        /// </summary>
        public class BackColor {
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            public static void SetValue(string value)
            {
                Item.Value = (value != null ? value.ToString() : null);
            }
            public static Accessor<R1.Preview.BackColor> GetAccessor() {
                return new Accessor<R1.Preview.BackColor>();
            }
            public static string Key = "R1/Preview/BackColor";
		    public static int SettingLevel = 100;
        }
    }
    public partial class Video {
        /// <summary>
        /// Looks up the "R1/Video" group through Util on every read.
        /// </summary>
        public static Cytaria.Config.Group Group{ get{ return Cytaria.Config.Config.Util.GetGroup( Key );} }
        /// <summary>
        /// InputType and InputFormat are defined below; InputFormatUHD is paired with
        /// VideoFormat4K.
        /// </summary>
        public class GroupAccessor : GroupAccessor<R1.Video> {
		public Accessor<R1.Video.InputType, RecordStream> InputType { get { return new Accessor<R1.Video.InputType, RecordStream>();}}
		public Accessor<R1.Video.InputFormat, RecordVideoFormat> InputFormat { get { return new Accessor<R1.Video.InputFormat, RecordVideoFormat>();}}
		public Accessor<R1.Video.InputFormatUHD, VideoFormat4K> InputFormatUHD { get { return new Accessor<R1.Video.InputFormatUHD, VideoFormat4K>();}}
		public Accessor<R1.Video.SDIQuadLink, SdiQuadLinkType> SDIQuadLink { get { return new Accessor<R1.Video.SDIQuadLink, SdiQuadLinkType>();}}
		public Accessor<R1.Video.Aspect, DisplayAspect> Aspect { get { return new Accessor<R1.Video.Aspect, DisplayAspect>();}}
        }
        public static R1.Video.GroupAccessor GetAccessor() {
            return new R1.Video.GroupAccessor();
        }
        public static string Key = "R1/Video";
        public class InputType {
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            public static IEnumerable<string> Candidates{ get{ return Item.Candidates;} }
            /// <summary>
            /// Defaults key to SDI_1 on failure. A match is exact and case-sensitive, so "NDI"
            /// gives Ndi, but "Ndi", the member name, fails.
            /// </summary>
            public static bool TryParse( string value, out RecordStream key ) {
                key = RecordStream.SDI_1;
                if( !_table.ContainsValue( value ) ) {
                    return false;
                }
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static RecordStream TypeValue{ 
                get {
                    RecordStream result;
                    // Throws when the stored text is null or not one of the five _table strings.
                    if( TryParse( Value, out result ) == false ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return result;
                }
            }
            /// <summary>
            /// Reads back through TypeValue only if ToAlias returns the table text, such as "NDI"
            /// for Ndi.
            /// </summary>
            public static void SetValue( RecordStream value ) {
                Item.Value = value.ToAlias();
                
            }
            public static void SetValue(string value)
            {
                Item.Value = (value != null ? value.ToString() : null);
            }
            public static Accessor<R1.Video.InputType, RecordStream> GetAccessor() {
                return new Accessor<R1.Video.InputType, RecordStream>();
            }
            public static string Key = "R1/Video/InputType";
		    public static int SettingLevel = 100;
            /// <summary>
            /// Aliases equal the member names except Ndi, whose stored form is "NDI".
            /// </summary>
            private static Dictionary<RecordStream, string> _table = new Dictionary<RecordStream, string>
            {
                { RecordStream.SDI_1, "SDI_1" },
                { RecordStream.SDI_2, "SDI_2" },
                { RecordStream.SDI_3, "SDI_3" },
                { RecordStream.SDI_QFHD, "SDI_QFHD" },
                { RecordStream.Ndi, "NDI" },
            };
        }
        public class InputFormat {
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
            public static IEnumerable<string> Candidates{ get{ return Item.Candidates;} }
            /// <summary>
            /// Defaults key to _1920x1080_60p on failure. Example: "1920x1080 23.98PsF" matches
            /// _1920x1080_2398PsF, while "1920x1080 23.98p" is a separate entry mapping to
            /// _1920x1080_2398p; "1920x1080 23.98" with no suffix fails.
            /// </summary>
            public static bool TryParse( string value, out RecordVideoFormat key ) {
                key = RecordVideoFormat._1920x1080_60p;
                if( !_table.ContainsValue( value ) ) {
                    return false;
                }
                // Both lookups scan the whole 25-entry table in order, so each parse costs two
                // linear passes.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static RecordVideoFormat TypeValue{ 
                get {
                    RecordVideoFormat result;
                    // Throws InvalidOperationException when the stored string is not exactly one
                    // of the 25 format texts.
                    if( TryParse( Value, out result ) == false ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return result;
                }
            }
            /// <summary>
            /// The stored text must match a table string such as "1280x720 59.94p" for TypeValue to
            /// read it back, so ToAlias has to produce that form.
            /// </summary>
            public static void SetValue( RecordVideoFormat value ) {
                Item.Value = value.ToAlias();
                
            }
            public static void SetValue(string value)
            {
                // Accepts any string without checking it against Candidates or _table.
                Item.Value = (value != null ? value.ToString() : null);
            }
            public static Accessor<R1.Video.InputFormat, RecordVideoFormat> GetAccessor() {
                return new Accessor<R1.Video.InputFormat, RecordVideoFormat>();
            }
            public static string Key = "R1/Video/InputFormat";
		    public static int SettingLevel = 100;
            /// <summary>
            /// Stored text is "width x height" with a space, then the rate with its decimal point
            /// and the p, i or PsF suffix; member names drop the point, as in 59.94 → 5994.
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
        }
        public partial class InputFormatUHD {
            /// <summary>
            /// Reads the raw string through Util on every access, like the other settings' Value.
            /// </summary>
            public static string Value{ get{ return Cytaria.Config.Config.Util.GetValue( Key );} }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item{ get{ return Cytaria.Config.Config.Util.GetItem( Key );} }
        }
    }
}
}
/* Generated class end } */

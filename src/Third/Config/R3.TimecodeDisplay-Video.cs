/*
 * Maps recording settings onto slash-separated keys in a `Cytaria.Config` store, with one nested
 * static class per group and one per item, so that `R3.Timecode.SelTC` corresponds to the key
 * "R3/Timecode/SelTC". Each item class reads its raw string through `Util.GetValue(Key)` and
 * writes through the `Item` that `Util.GetItem(Key)` returns. The classes cache nothing except
 * their keys and tables, so every read reflects the store at that moment. Items backed by an enum
 * also keep a private table from enum member to stored string; `TryParse` and `TypeValue` search
 * that table in reverse to turn the stored string back into an enum. The `GroupAccessor` classes
 * let callers walk from `R3` down to a group and then to an item, creating a new accessor object
 * on every property read.
 */
using System;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// 録画設定（録画） の Groupオブジェクトにアクセスできます。
    /// </summary>
    public partial class R3
    {
        /// <summary>
        /// 録画設定（録画） へのアクセッサを取得します。
        /// </summary>
        public static string Key = "R3";
        ///<summary>
        /// Returns group.
        ///</summary>
        public static Cytaria.Config.Group Group {
            // The group is looked up by `Key` on every access and the result is not kept. `Key` is
            // a public static field that is not readonly, so assigning it changes what later calls
            // to `Group`, and to anything else built on `Key`, resolve to.
            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
        }

        /// <summary>
        /// 録画設定（録画） のAccessorを取得します。
        /// </summary>
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

         /// <summary>
         /// Each property builds a new accessor on every get, so two reads of the same property
         /// return two distinct instances. Subgroup properties return the nested class's own
         /// `GroupAccessor`; item properties return `Accessor&lt;T&gt;` or `Accessor&lt;T,
         /// TEnum&gt;`. For the items whose code appears here, `TEnum` is the enum that item's
         /// `TryParse` produces, e.g. `TimecodeDisplay.Mode` pairs with `TimecodeDisplayMode`.
         /// </summary>
         public class GroupAccessor : GroupAccessor<R3>
        {
            /// <summary>
            /// TimecodeDisplay アクセッサを取得します。
            /// </summary>
            public TimecodeDisplay.GroupAccessor TimecodeDisplay { get { return new TimecodeDisplay.GroupAccessor(); } }
            /// <summary>
            /// AutoExport アクセッサを取得します。
            /// </summary>
            public AutoExport.GroupAccessor AutoExport { get { return new AutoExport.GroupAccessor(); } }
            /// <summary>
            /// Timecode アクセッサを取得します。
            /// </summary>
            public Timecode.GroupAccessor Timecode { get { return new Timecode.GroupAccessor(); } }
            /// <summary>
            /// Preview アクセッサを取得します。
            /// </summary>
            public Preview.GroupAccessor Preview { get { return new Preview.GroupAccessor(); } }
            /// <summary>
            /// Video アクセッサを取得します。
            /// </summary>
            public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
            /// <summary>
            /// Audio アクセッサを取得します。
            /// </summary>
            public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
            /// <summary>
            /// Compression アクセッサを取得します。
            /// </summary>
            public Compression.GroupAccessor Compression { get { return new Compression.GroupAccessor(); } }
            /// <summary>
            /// Remote アクセッサを取得します。
            /// </summary>
            public Remote.GroupAccessor Remote { get { return new Remote.GroupAccessor(); } }
            /// <summary>
            /// BatchCapture アクセッサを取得します。
            /// </summary>
            public BatchCapture.GroupAccessor BatchCapture { get { return new BatchCapture.GroupAccessor(); } }
            /// <summary>
            /// ScheduleRec アクセッサを取得します。
            /// </summary>
            public ScheduleRec.GroupAccessor ScheduleRec { get { return new ScheduleRec.GroupAccessor(); } }
            /// <summary>
            /// Destination アクセッサを取得します。
            /// </summary>
            public Destination.GroupAccessor Destination { get { return new Destination.GroupAccessor(); } }
            /// <summary>
            /// Ndi アクセッサを取得します。
            /// </summary>
            public Ndi.GroupAccessor Ndi { get { return new Ndi.GroupAccessor(); } }
            /// <summary>
            /// ControlMode アクセッサを取得します。
            /// </summary>
            public Accessor<ControlMode, RecordControlMode> ControlMode { get { return new Accessor<ControlMode, RecordControlMode>(); } }
            /// <summary>
            /// SettingForm アクセッサを取得します。
            /// </summary>
            public Accessor<SettingForm> SettingForm { get { return new Accessor<SettingForm>(); } }
            /// <summary>
            /// PrerollTime アクセッサを取得します。
            /// </summary>
            public Accessor<PrerollTime> PrerollTime { get { return new Accessor<PrerollTime>(); } }
            /// <summary>
            /// CaptureMargin アクセッサを取得します。
            /// </summary>
            public Accessor<CaptureMargin> CaptureMargin { get { return new Accessor<CaptureMargin>(); } }
            /// <summary>
            /// PreRecTime アクセッサを取得します。
            /// </summary>
            public Accessor<PreRecTime> PreRecTime { get { return new Accessor<PreRecTime>(); } }
            /// <summary>
            /// FixedLengthTime アクセッサを取得します。
            /// </summary>
            public Accessor<FixedLengthTime> FixedLengthTime { get { return new Accessor<FixedLengthTime>(); } }
            /// <summary>
            /// Lock アクセッサを取得します。
            /// </summary>
            public Accessor<Lock, ToggleState> Lock { get { return new Accessor<Lock, ToggleState>(); } }
            /// <summary>
            /// NewClipNamingRule アクセッサを取得します。
            /// </summary>
            public Accessor<NewClipNamingRule> NewClipNamingRule { get { return new Accessor<NewClipNamingRule>(); } }
            /// <summary>
            /// RecAnc アクセッサを取得します。
            /// </summary>
            public Accessor<RecAnc, ToggleState> RecAnc { get { return new Accessor<RecAnc, ToggleState>(); } }

            /// <summary>
            /// SplitOnTimecodeBreak アクセッサを取得します。
            /// </summary>
            public Accessor<SplitOnTimecodeBreak, ToggleState> SplitOnTimecodeBreak { get { return new Accessor<SplitOnTimecodeBreak, ToggleState>(); } }
            /// <summary>
            /// SplitOnInputSignalBreak アクセッサを取得します。
            /// </summary>
            public Accessor<SplitOnInputSignalBreak, ToggleState> SplitOnInputSignalBreak { get { return new Accessor<SplitOnInputSignalBreak, ToggleState>(); } }
            /// <summary>
            /// QueueLimitAction アクセッサを取得します。
            /// </summary>
            public Accessor<QueueLimitAction, RecordQueueLimitAction> QueueLimitAction { get { return new Accessor<QueueLimitAction, RecordQueueLimitAction>(); } }
            /// <summary>
            /// AutoLoad アクセッサを取得します。
            /// </summary>
            public Accessor<AutoLoad, RecordAutoLoadChannel> AutoLoad { get { return new Accessor<AutoLoad, RecordAutoLoadChannel>(); } }
            /// <summary>
            /// AutoLoadDelay アクセッサを取得します。
            /// </summary>
            public Accessor<AutoLoadDelay> AutoLoadDelay { get { return new Accessor<AutoLoadDelay>(); } }
            /// <summary>
            /// AutoPlaylistEvent アクセッサを取得します。
            /// </summary>
            public Accessor<AutoPlaylistEvent, RecordAutoLoadChannel> AutoPlaylistEvent { get { return new Accessor<AutoPlaylistEvent, RecordAutoLoadChannel>(); } }
            /// <summary>
            /// RemoteControl アクセッサを取得します。
            /// </summary>
            public Accessor<RemoteControl, RecordRemoteControlProtocol> RemoteControl { get { return new Accessor<RemoteControl, RecordRemoteControlProtocol>(); } }
            /// <summary>
            /// RemoteControlDevice アクセッサを取得します。
            /// </summary>
            public Accessor<RemoteControlDevice, RecordRemoteControlDeviceProtocol> RemoteControlDevice { get { return new Accessor<RemoteControlDevice, RecordRemoteControlDeviceProtocol>(); } }
            /// <summary>
            /// AMPConnectAddress アクセッサを取得します。
            /// </summary>
            public Accessor<AMPConnectAddress> AMPConnectAddress { get { return new Accessor<AMPConnectAddress>(); } }
            /// <summary>
            /// AMPConnectChannel アクセッサを取得します。
            /// </summary>
            public Accessor<AMPConnectChannel, AmpConnectChannel> AMPConnectChannel { get { return new Accessor<AMPConnectChannel, AmpConnectChannel>(); } }
         }

        /// <summary>
        /// 録画設定（録画） のタイムコード（表示） の Groupオブジェクトにアクセスできます。
        /// </summary>
        public class TimecodeDisplay
        {
            /// <summary>
            /// 録画設定（録画） のタイムコード（表示） へのアクセッサを取得します。
            /// </summary>
            public static string Key = "R3/TimecodeDisplay";
            ///<summary>
            /// Returns group.
            ///</summary>
            public static Cytaria.Config.Group Group {
                // Same lookup pattern as `R3.Group`, but with the key "R3/TimecodeDisplay". It is
                // the parent key plus one segment, and the item keys below add one more segment,
                // giving "R3/TimecodeDisplay/Mode".
                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
            }

            /// <summary>
            /// 録画設定（録画） のタイムコード（表示） のAccessorを取得します。
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

             /// <summary>
             /// Exposes the group's single item, `Mode`. As in the `R3` accessor, the `Accessor` is
             /// created anew on each read.
             /// </summary>
             public class GroupAccessor : GroupAccessor<TimecodeDisplay>
            {
            /// <summary>
            /// 表示形式  アクセッサを取得します。
            /// </summary>
            public Accessor<Mode, TimecodeDisplayMode> Mode { get { return new Accessor<Mode, TimecodeDisplayMode>(); } }
         }

            /// <summary>
            /// 録画設定（録画） のタイムコード（表示） の表示形式  にアクセスできます。
            /// </summary>
            public class Mode
            {
                /// <summary>
                /// 録画設定（録画） のタイムコード（表示） の表示形式  へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/TimecodeDisplay/Mode";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// The table drives reading only: `TryParse` searches its values to recover the
                /// enum. Writing an enum goes through `ToAlias()` instead, so a write only
                /// round-trips if `ToAlias` yields one of these strings. For example, the stored
                /// text "HighRate" parses back to `TimecodeDisplayMode.HighRate`.
                /// </summary>
                private static global::System.Collections.Generic.Dictionary<TimecodeDisplayMode, string>
				_table = new global::System.Collections.Generic.Dictionary<TimecodeDisplayMode, string>()
				{
				 { TimecodeDisplayMode.HighRate, "HighRate" } ,
				 { TimecodeDisplayMode.Normal, "Normal" } ,
				 };
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Resolves the store item on every access. It serves both `SetValue` overloads and
                // `Candidates`, while reads of the current string go through `Value`. The
                // `DebuggerBrowsable(Never)` attribute hides this property from debugger variable
                // windows, so inspecting the class there does not list it or trigger the lookup.
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Candidates come from the store item, not from `_table`. Nothing in this class
                /// checks that the two lists hold the same strings.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Reverse lookup from stored string to enum member. It returns `false` for any
                /// string that is not exactly one of the table's values.
                /// </summary>
                public static bool TryParse(string value, out TimecodeDisplayMode key)
                {
                // An `out` parameter has to be assigned on every path. Setting it first means a
                // `false` result always leaves the caller holding `default(TimecodeDisplayMode)`,
                // the enum's zero value.
                key = default(TimecodeDisplayMode);
                // `ContainsValue` scans the values with the default string comparer, which is
                // ordinal and case-sensitive, so "highrate" or "Normal " with a trailing space is
                // rejected. A `null` input is also rejected, because no table value is `null`.
                if (!_table.ContainsValue(value))
                {
                    // Failure leaves `key` at the default set above. `TypeValue` turns this
                    // `false` into an exception.
                    return false;
                }

                // This second pass finds the pair whose value matched. For "Normal" it yields
                // `TimecodeDisplayMode.Normal`. The table's strings are distinct, so the first
                // match found is the only one.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                // A `true` result is only reached after `ContainsValue` succeeded, so
                // `FirstOrDefault` never falls back to a default pair here.
                return true;
                    
                }
                
                /// <summary>
                /// A strict typed read: it either returns a member listed in `_table` or throws.
                /// Callers that must tolerate unlisted or empty settings should call
                /// `TryParse(Value, out ...)` themselves instead.
                /// </summary>
                public static TimecodeDisplayMode TypeValue
                {
                get
                {
                    TimecodeDisplayMode result;
                    // When the stored value is `null`, C# string concatenation treats it as empty,
                    // so the message ends right after "for ".
                    if (! TryParse(Value, out result))
                    throw new InvalidOperationException("No typed value for " + Value);

                    // Reached only when `TryParse` found the stored string in `_table`.
                    return result;
                }
                }

                /// <summary>
                /// Writes through the item rather than `Util`, using the string that `ToAlias`
                /// gives for the member.
                /// </summary>
                public static void SetValue(TimecodeDisplayMode value){
                // `TypeValue` can read back only strings present in `_table`, so `ToAlias` must
                // return exactly "HighRate" or "Normal" for the write to round-trip.
                Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Stores raw text. The string is not checked against `_table` or `Candidates`
                /// here, so writing "Fast" is not rejected by this method, and a later `TypeValue`
                /// then throws.
                /// </summary>
                public static void SetValue(string value){
                // `null` is passed to the item as `null`; any other string is stored as its own
                // text.
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のタイムコード（表示） の表示形式  のアクセッサ を取得します。
                /// </summary>
                public static Accessor<Mode, TimecodeDisplayMode> GetAccessor() { return new Accessor<Mode, TimecodeDisplayMode>(); }
            }
        }

        /// <summary>
        /// 録画設定（録画） のAutoExport の Groupオブジェクトにアクセスできます。
        /// </summary>
        public class AutoExport
        {
            /// <summary>
            /// 録画設定（録画） のAutoExport へのアクセッサを取得します。
            /// </summary>
            public static string Key = "R3/AutoExport";
            ///<summary>
            /// Returns group.
            ///</summary>
            public static Cytaria.Config.Group Group {
                // Resolves the group key "R3/AutoExport" on every access, with no caching.
                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
            }

            /// <summary>
            /// 録画設定（録画） のAutoExport のAccessorを取得します。
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

             /// <summary>
             /// Two items: `Mode`, which maps to `ToggleState`, and `FolderPath`, which is a plain
             /// string with no enum conversion.
             /// </summary>
             public class GroupAccessor : GroupAccessor<AutoExport>
            {
            /// <summary>
            /// 自動書き出し  アクセッサを取得します。
            /// </summary>
            public Accessor<Mode, ToggleState> Mode { get { return new Accessor<Mode, ToggleState>(); } }
            /// <summary>
            /// フォルダパス  アクセッサを取得します。
            /// </summary>
            public Accessor<FolderPath> FolderPath { get { return new Accessor<FolderPath>(); } }
         }

            /// <summary>
            /// 録画設定（録画） のAutoExport の自動書き出し  にアクセスできます。
            /// </summary>
            public class Mode
            {
                /// <summary>
                /// 録画設定（録画） のAutoExport の自動書き出し  へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/AutoExport/Mode";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// The stored text must be exactly "On" or "Off". Lowercase "on" is not found, so
                /// `TypeValue` throws for it.
                /// </summary>
                private static global::System.Collections.Generic.Dictionary<ToggleState, string>
				_table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
				{
				 { ToggleState.On, "On" } ,
				 { ToggleState.Off, "Off" } ,
				 };
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Looked up anew on each access. It is used for writes and for `Candidates`.
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Taken from the store item, not derived from the On/Off table above.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Same search as `TimecodeDisplay.Mode.TryParse`: "Off" gives `ToggleState.Off`,
                /// while "OFF", an empty string or `null` gives `false`.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                // Ensures a failed parse reports `default(ToggleState)`, whichever member has the
                // value zero.
                key = default(ToggleState);
                // An exact, case-sensitive comparison against the two table strings.
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                // Recovers the member for the matched string; the two strings are distinct, so the
                // match is unambiguous.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
                    
                }
                
                /// <summary>
                /// Throws `InvalidOperationException` whenever the stored string is not exactly
                /// "On" or "Off", including when it is missing.
                /// </summary>
                public static ToggleState TypeValue
                {
                get
                {
                    ToggleState result;
                    // The message quotes the raw stored text, which shows what failed to parse.
                    if (! TryParse(Value, out result))
                    throw new InvalidOperationException("No typed value for " + Value);

                    return result;
                }
                }

                /// <summary>
                /// A write that can be read back only if `ToAlias()` returns "On" or "Off".
                /// </summary>
                public static void SetValue(ToggleState value){
                // Goes through `Item.Value`, not `Util`, so it targets the same key that `Value`
                // reads.
                Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Accepts any text without checking it against the On/Off table.
                /// </summary>
                public static void SetValue(string value){
                // A `null` argument is stored as `null`, which `TypeValue` later rejects.
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のAutoExport の自動書き出し  のアクセッサ を取得します。
                /// </summary>
                public static Accessor<Mode, ToggleState> GetAccessor() { return new Accessor<Mode, ToggleState>(); }
            }
            /// <summary>
            /// 録画設定（録画） のAutoExport のフォルダパス  にアクセスできます。
            /// </summary>
            public class FolderPath
            {
                /// <summary>
                /// 録画設定（録画） のAutoExport のフォルダパス  へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/AutoExport/FolderPath";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Resolved by the key "R3/AutoExport/FolderPath" on every access.
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// The only writer for this item. There is no enum table or typed getter, so the
                /// path is stored as given, with no format or existence check here.
                /// </summary>
                public static void SetValue(string value){
                // `null` stays `null`; any other path string is stored as is.
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のAutoExport のフォルダパス  のアクセッサ を取得します。
                /// </summary>
                public static Accessor<FolderPath> GetAccessor() { return new Accessor<FolderPath>(); }
            }
        }

        /// <summary>
        /// 録画設定（録画） のタイムコード の Groupオブジェクトにアクセスできます。
        /// </summary>
        public class Timecode
        {
            /// <summary>
            /// 録画設定（録画） のタイムコード へのアクセッサを取得します。
            /// </summary>
            public static string Key = "R3/Timecode";
            ///<summary>
            /// Returns group.
            ///</summary>
            public static Cytaria.Config.Group Group {
                // Resolves the group key "R3/Timecode" each time it is read.
                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
            }

            /// <summary>
            /// 録画設定（録画） のタイムコード のAccessorを取得します。
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

             /// <summary>
             /// `SelTC` and `RecTC` convert to enums, while `StartTime` is plain text.
             /// </summary>
             public class GroupAccessor : GroupAccessor<Timecode>
            {
            /// <summary>
            /// TC選択  アクセッサを取得します。
            /// </summary>
            public Accessor<SelTC, RecordTimecodeSource> SelTC { get { return new Accessor<SelTC, RecordTimecodeSource>(); } }
            /// <summary>
            /// REC TC  アクセッサを取得します。
            /// </summary>
            public Accessor<RecTC, RecordTimecode> RecTC { get { return new Accessor<RecTC, RecordTimecode>(); } }
            /// <summary>
            /// 開始時刻  アクセッサを取得します。
            /// </summary>
            public Accessor<StartTime> StartTime { get { return new Accessor<StartTime>(); } }
         }

            /// <summary>
            /// 録画設定（録画） のタイムコード のTC選択  にアクセスできます。
            /// </summary>
            public class SelTC
            {
                /// <summary>
                /// 録画設定（録画） のタイムコード のTC選択  へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/Timecode/SelTC";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// The stored strings contain spaces, parentheses and a slash, and `TryParse` has
                /// to match them whole. For example, "SDI(VITC) / NDI" maps to `Sdi_Vitc`, but
                /// "SDI(VITC)" alone does not match.
                /// </summary>
                private static global::System.Collections.Generic.Dictionary<RecordTimecodeSource, string>
				_table = new global::System.Collections.Generic.Dictionary<RecordTimecodeSource, string>()
				{
				 { RecordTimecodeSource.Tc_Ltc, "TC(LTC)" } ,
				 { RecordTimecodeSource.Sdi_Vitc, "SDI(VITC) / NDI" } ,
				 };
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Fresh lookup of "R3/Timecode/SelTC" on each access.
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// These candidates come from the store, not from the two-entry table above.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Accepts only the exact strings "TC(LTC)" and "SDI(VITC) / NDI". The member names
                /// `Tc_Ltc` and `Sdi_Vitc` are not accepted as input.
                /// </summary>
                public static bool TryParse(string value, out RecordTimecodeSource key)
                {
                // A failed parse reports `default(RecordTimecodeSource)`.
                key = default(RecordTimecodeSource);
                // An ordinal comparison, so even spacing matters: "SDI(VITC)/NDI" without the
                // spaces is rejected.
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                // For "TC(LTC)", this returns `RecordTimecodeSource.Tc_Ltc`.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
                    
                }
                
                /// <summary>
                /// Throws instead of guessing when the stored source string is not one of the two
                /// listed.
                /// </summary>
                public static RecordTimecodeSource TypeValue
                {
                get
                {
                    RecordTimecodeSource result;
                    if (! TryParse(Value, out result))
                    throw new InvalidOperationException("No typed value for " + Value);

                    return result;
                }
                }

                /// <summary>
                /// A round trip works only if `ToAlias()` returns the exact table string, e.g.
                /// "TC(LTC)" for `Tc_Ltc`.
                /// </summary>
                public static void SetValue(RecordTimecodeSource value){
                Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Stores the text unchecked, so a member name such as "Tc_Ltc" would be stored and
                /// then fail in `TypeValue`.
                /// </summary>
                public static void SetValue(string value){
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のタイムコード のTC選択  のアクセッサ を取得します。
                /// </summary>
                public static Accessor<SelTC, RecordTimecodeSource> GetAccessor() { return new Accessor<SelTC, RecordTimecodeSource>(); }
            }
            /// <summary>
            /// 録画設定（録画） のタイムコード のREC TC  にアクセスできます。
            /// </summary>
            public class RecTC
            {
                /// <summary>
                /// 録画設定（録画） のタイムコード のREC TC  へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/Timecode/RecTC";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// The stored strings spell a hyphen where the member names use "_minus_". For
                /// example, "Internal-Specified" maps to `Internal_minus_Specified`.
                /// </summary>
                private static global::System.Collections.Generic.Dictionary<RecordTimecode, string>
				_table = new global::System.Collections.Generic.Dictionary<RecordTimecode, string>()
				{
				 { RecordTimecode.External, "External" } ,
				 { RecordTimecode.Internal_minus_System, "Internal-System" } ,
				 { RecordTimecode.Internal_minus_Specified, "Internal-Specified" } ,
				 };
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Fresh lookup of "R3/Timecode/RecTC" each time.
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Read from the store item, separate from the three-entry table.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Only "External", "Internal-System" and "Internal-Specified" parse;
                /// "Internal_minus_System" does not.
                /// </summary>
                public static bool TryParse(string value, out RecordTimecode key)
                {
                // A failed parse leaves `default(RecordTimecode)` in `key`.
                key = default(RecordTimecode);
                // The check is exact and case-sensitive, so "internal-system" fails.
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                // For "Internal-System", this returns `RecordTimecode.Internal_minus_System`.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
                    
                }
                
                /// <summary>
                /// Throws `InvalidOperationException` for any stored text outside the three table
                /// strings.
                /// </summary>
                public static RecordTimecode TypeValue
                {
                get
                {
                    RecordTimecode result;
                    if (! TryParse(Value, out result))
                    throw new InvalidOperationException("No typed value for " + Value);

                    return result;
                }
                }

                /// <summary>
                /// A write that reads back only if `ToAlias()` yields the hyphenated table string.
                /// </summary>
                public static void SetValue(RecordTimecode value){
                Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Raw text is stored with no check against the table.
                /// </summary>
                public static void SetValue(string value){
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のタイムコード のREC TC  のアクセッサ を取得します。
                /// </summary>
                public static Accessor<RecTC, RecordTimecode> GetAccessor() { return new Accessor<RecTC, RecordTimecode>(); }
            }
            /// <summary>
            /// 録画設定（録画） のタイムコード の開始時刻  にアクセスできます。
            /// </summary>
            public class StartTime
            {
                /// <summary>
                /// 録画設定（録画） のタイムコード の開始時刻  へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/Timecode/StartTime";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Resolved by "R3/Timecode/StartTime" each time it is accessed.
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// The start time is kept as plain text. No parse, format or range check happens
                /// here, and `null` is passed through as `null`.
                /// </summary>
                public static void SetValue(string value){
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のタイムコード の開始時刻  のアクセッサ を取得します。
                /// </summary>
                public static Accessor<StartTime> GetAccessor() { return new Accessor<StartTime>(); }
            }
        }

        /// <summary>
        /// 録画設定（録画） のプレビュー の Groupオブジェクトにアクセスできます。
        /// </summary>
        public class Preview
        {
            /// <summary>
            /// 録画設定（録画） のプレビュー へのアクセッサを取得します。
            /// </summary>
            public static string Key = "R3/Preview";
            ///<summary>
            /// Returns group.
            ///</summary>
            public static Cytaria.Config.Group Group {
                // Resolves the group key "R3/Preview" on every access.
                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
            }

            /// <summary>
            /// 録画設定（録画） のプレビュー のAccessorを取得します。
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

             /// <summary>
             /// `Update` maps to `ToggleState`, while `UpdateCycle` and `BackColor` are read as
             /// plain strings.
             /// </summary>
             public class GroupAccessor : GroupAccessor<Preview>
            {
            /// <summary>
            /// Update アクセッサを取得します。
            /// </summary>
            public Accessor<Update, ToggleState> Update { get { return new Accessor<Update, ToggleState>(); } }
            /// <summary>
            /// UpdateCycle アクセッサを取得します。
            /// </summary>
            public Accessor<UpdateCycle> UpdateCycle { get { return new Accessor<UpdateCycle>(); } }
            /// <summary>
            /// BackColor アクセッサを取得します。
            /// </summary>
            public Accessor<BackColor> BackColor { get { return new Accessor<BackColor>(); } }
         }

            /// <summary>
            /// 録画設定（録画） のプレビュー のUpdate にアクセスできます。
            /// </summary>
            public class Update
            {
                /// <summary>
                /// 録画設定（録画） のプレビュー のUpdate へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/Preview/Update";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// The same On/Off mapping as `AutoExport.Mode`, but it is a separate table, so a
                /// change to one does not affect the other.
                /// </summary>
                private static global::System.Collections.Generic.Dictionary<ToggleState, string>
				_table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
				{
				 { ToggleState.On, "On" } ,
				 { ToggleState.Off, "Off" } ,
				 };
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Fresh lookup of "R3/Preview/Update".
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Supplied by the store item.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Exact, case-sensitive match against "On" and "Off".
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                // Ensures `key` holds `default(ToggleState)` whenever `false` is returned.
                key = default(ToggleState);
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                // "On" yields `ToggleState.On`.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
                    
                }
                
                /// <summary>
                /// Throws when the stored text is not exactly "On" or "Off".
                /// </summary>
                public static ToggleState TypeValue
                {
                get
                {
                    ToggleState result;
                    if (! TryParse(Value, out result))
                    throw new InvalidOperationException("No typed value for " + Value);

                    return result;
                }
                }

                /// <summary>
                /// Can be read back through `TypeValue` only if `ToAlias()` returns "On" or "Off".
                /// </summary>
                public static void SetValue(ToggleState value){
                Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Stores the text without checking it against the table.
                /// </summary>
                public static void SetValue(string value){
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のプレビュー のUpdate のアクセッサ を取得します。
                /// </summary>
                public static Accessor<Update, ToggleState> GetAccessor() { return new Accessor<Update, ToggleState>(); }
            }
            /// <summary>
            /// 録画設定（録画） のプレビュー のUpdateCycle にアクセスできます。
            /// </summary>
            public class UpdateCycle
            {
                /// <summary>
                /// 録画設定（録画） のプレビュー のUpdateCycle へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/Preview/UpdateCycle";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
				public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Fresh lookup of "R3/Preview/UpdateCycle".
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// The number is stored as text, e.g. 250 becomes "250". No range check is made, so
                /// zero or negative values are stored as given, and there is no typed getter to
                /// read the number back.
                /// </summary>
                public static void SetValue(int value){
                Item.Value = value.ToString();
                }

                /// <summary>
                /// Raw text is stored unchecked, so a non-numeric string is stored just as readily
                /// as a numeric one.
                /// </summary>
                public static void SetValue(string value){
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のプレビュー のUpdateCycle のアクセッサ を取得します。
                /// </summary>
                public static Accessor<UpdateCycle> GetAccessor() { return new Accessor<UpdateCycle>(); }
            }
            /// <summary>
            /// 録画設定（録画） のプレビュー のBackColor にアクセスできます。
            /// </summary>
            public class BackColor
            {
                /// <summary>
                /// 録画設定（録画） のプレビュー のBackColor へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/Preview/BackColor";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Fresh lookup of "R3/Preview/BackColor".
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// The colour is stored as an unchecked string; `null` stays `null`.
                /// </summary>
                public static void SetValue(string value){
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のプレビュー のBackColor のアクセッサ を取得します。
                /// </summary>
                public static Accessor<BackColor> GetAccessor() { return new Accessor<BackColor>(); }
            }
        }

        /// <summary>
        /// 録画設定（録画） のビデオ入力 の Groupオブジェクトにアクセスできます。
        /// </summary>
        public partial class Video
        {
            /// <summary>
            /// 録画設定（録画） のビデオ入力 へのアクセッサを取得します。
            /// </summary>
            public static string Key = "R3/Video";
            ///<summary>
            /// Returns group.
            ///</summary>
            public static Cytaria.Config.Group Group {
                // Resolves the group key "R3/Video" on every access.
                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
            }

            /// <summary>
            /// 録画設定（録画） のビデオ入力 のAccessorを取得します。
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

             /// <summary>
             /// Five items, each paired with its own enum. `InputFormatUHD` maps to
             /// `VideoFormat4K`, which is a different enum from the one used by `InputFormat`.
             /// </summary>
             public class GroupAccessor : GroupAccessor<Video>
            {
            /// <summary>
            /// InputType アクセッサを取得します。
            /// </summary>
            public Accessor<InputType, RecordStream> InputType { get { return new Accessor<InputType, RecordStream>(); } }
            /// <summary>
            /// InputFormat アクセッサを取得します。
            /// </summary>
            public Accessor<InputFormat, RecordVideoFormat> InputFormat { get { return new Accessor<InputFormat, RecordVideoFormat>(); } }
            /// <summary>
            /// InputFormatUHD アクセッサを取得します。
            /// </summary>
            public Accessor<InputFormatUHD, VideoFormat4K> InputFormatUHD { get { return new Accessor<InputFormatUHD, VideoFormat4K>(); } }
            /// <summary>
            /// SDIQuadLink アクセッサを取得します。
            /// </summary>
            public Accessor<SDIQuadLink, SdiQuadLinkType> SDIQuadLink { get { return new Accessor<SDIQuadLink, SdiQuadLinkType>(); } }
            /// <summary>
            /// Aspect アクセッサを取得します。
            /// </summary>
            public Accessor<Aspect, DisplayAspect> Aspect { get { return new Accessor<Aspect, DisplayAspect>(); } }
         }

            /// <summary>
            /// 録画設定（録画） のビデオ入力 のInputType にアクセスできます。
            /// </summary>
            public class InputType
            {
                /// <summary>
                /// 録画設定（録画） のビデオ入力 のInputType へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/Video/InputType";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// The member name and its stored string differ in case for NDI: `RecordStream.Ndi`
                /// is stored as "NDI". A stored "Ndi" therefore fails to parse, and `TypeValue`
                /// throws.
                /// </summary>
                private static global::System.Collections.Generic.Dictionary<RecordStream, string>
				_table = new global::System.Collections.Generic.Dictionary<RecordStream, string>()
				{
				 { RecordStream.SDI_1, "SDI_1" } ,
				 { RecordStream.SDI_2, "SDI_2" } ,
				 { RecordStream.SDI_3, "SDI_3" } ,
				 { RecordStream.SDI_QFHD, "SDI_QFHD" } ,
				 { RecordStream.Ndi, "NDI" } ,
				 };
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Fresh lookup of "R3/Video/InputType".
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Taken from the store item, independently of the five-entry table.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// The accepted strings are exactly "SDI_1", "SDI_2", "SDI_3", "SDI_QFHD" and
                /// "NDI".
                /// </summary>
                public static bool TryParse(string value, out RecordStream key)
                {
                // A failed parse leaves `default(RecordStream)` in `key`.
                key = default(RecordStream);
                // A linear, case-sensitive scan over the five values.
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                // "SDI_QFHD" yields `RecordStream.SDI_QFHD`, and "NDI" yields `RecordStream.Ndi`.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
                    
                }
                
                /// <summary>
                /// Throws `InvalidOperationException` for stored text outside the five strings,
                /// including "Ndi" and `null`.
                /// </summary>
                public static RecordStream TypeValue
                {
                get
                {
                    RecordStream result;
                    if (! TryParse(Value, out result))
                    throw new InvalidOperationException("No typed value for " + Value);

                    return result;
                }
                }

                /// <summary>
                /// `ToAlias()` must return "NDI" for `Ndi`, or a value written here cannot be read
                /// back.
                /// </summary>
                public static void SetValue(RecordStream value){
                Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Stores the text unchecked; it is not compared with `_table` or `Candidates`.
                /// </summary>
                public static void SetValue(string value){
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のビデオ入力 のInputType のアクセッサ を取得します。
                /// </summary>
                public static Accessor<InputType, RecordStream> GetAccessor() { return new Accessor<InputType, RecordStream>(); }
            }
            /// <summary>
            /// 録画設定（録画） のビデオ入力 のInputFormat にアクセスできます。
            /// </summary>
            public class InputFormat
            {
                /// <summary>
                /// 録画設定（録画） のビデオ入力 のInputFormat へのアクセッサを取得します。
                /// </summary>
                public static string Key = "R3/Video/InputFormat";
                /// <summary>
                /// int値SettingLevelを取得します。
                /// </summary>
				public static int SettingLevel = 100;
                /// <summary>
                /// Twenty-five formats are listed. Each stored string is the resolution, a space,
                /// then the rate with a decimal point and a scan suffix; the member names drop the
                /// point. For example, "1920x1080 59.94i" maps to `_1920x1080_5994i`.
                /// </summary>
                private static global::System.Collections.Generic.Dictionary<RecordVideoFormat, string>
				_table = new global::System.Collections.Generic.Dictionary<RecordVideoFormat, string>()
				{
				 { RecordVideoFormat._1920x1080_60p, "1920x1080 60p" } ,
				 { RecordVideoFormat._1920x1080_5994p, "1920x1080 59.94p" } ,
				 { RecordVideoFormat._1920x1080_50p, "1920x1080 50p" } ,
				 { RecordVideoFormat._1920x1080_30p, "1920x1080 30p" } ,
				 { RecordVideoFormat._1920x1080_2997p, "1920x1080 29.97p" } ,
				 { RecordVideoFormat._1920x1080_5994i, "1920x1080 59.94i" } ,
				 { RecordVideoFormat._1920x1080_25p, "1920x1080 25p" } ,
				 { RecordVideoFormat._1920x1080_50i, "1920x1080 50i" } ,
				 { RecordVideoFormat._1920x1080_24p, "1920x1080 24p" } ,
				 { RecordVideoFormat._1920x1080_24PsF, "1920x1080 24PsF" } ,
				 { RecordVideoFormat._1920x1080_2398p, "1920x1080 23.98p" } ,
				 { RecordVideoFormat._1920x1080_2398PsF, "1920x1080 23.98PsF" } ,
				 { RecordVideoFormat._1440x1080_5994i, "1440x1080 59.94i" } ,
				 { RecordVideoFormat._1440x1080_2997p, "1440x1080 29.97p" } ,
				 { RecordVideoFormat._1440x1080_50i, "1440x1080 50i" } ,
				 { RecordVideoFormat._1440x1080_25p, "1440x1080 25p" } ,
				 { RecordVideoFormat._1440x1080_24p, "1440x1080 24p" } ,
				 { RecordVideoFormat._1440x1080_24PsF, "1440x1080 24PsF" } ,
				 { RecordVideoFormat._1440x1080_2398p, "1440x1080 23.98p" } ,
				 { RecordVideoFormat._1440x1080_2398PsF, "1440x1080 23.98PsF" } ,
				 { RecordVideoFormat._1280x720_60p, "1280x720 60p" } ,
				 { RecordVideoFormat._1280x720_5994p, "1280x720 59.94p" } ,
				 { RecordVideoFormat._1280x720_50p, "1280x720 50p" } ,
				 { RecordVideoFormat._720x486_5994i, "720x486 59.94i" } ,
				 { RecordVideoFormat._720x576_50i, "720x576 50i" } ,
				 };
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Fresh lookup of "R3/Video/InputFormat".
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Read from the store item, not built from the 25 table entries.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// The whole string must match. "1920x1080 23.98PsF" parses, while "1920x1080
                /// 23.98psf" and "1920x1080 5994i" do not.
                /// </summary>
                public static bool TryParse(string value, out RecordVideoFormat key)
                {
                // A failed parse reports `default(RecordVideoFormat)`.
                key = default(RecordVideoFormat);
                // Ordinal matching, so a case change or a missing space fails the check.
                if (!_table.ContainsValue(value))
                {
                    return false;
                }

                // "720x576 50i" yields `RecordVideoFormat._720x576_50i`.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
                    
                }
                
                public static RecordVideoFormat TypeValue
                {
                get
                {
                    RecordVideoFormat result;
                    // Throws when the stored format text is not one of the 25 table strings.
                    if (! TryParse(Value, out result))
                    throw new InvalidOperationException("No typed value for " + Value);

                    return result;
                }
                }

                /// <summary>
                /// A round trip requires `ToAlias()` to produce the table's spaced, decimal form,
                /// such as "1280x720 59.94p".
                /// </summary>
                public static void SetValue(RecordVideoFormat value){
                Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Stores any text, so a format missing from the table is accepted here and later
                /// rejected by `TypeValue`.
                /// </summary>
                public static void SetValue(string value){
                Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// 録画設定（録画） のビデオ入力 のInputFormat のアクセッサ を取得します。
                /// </summary>
                public static Accessor<InputFormat, RecordVideoFormat> GetAccessor() { return new Accessor<InputFormat, RecordVideoFormat>(); }
            }
            /// <summary>
            /// 録画設定（録画） のビデオ入力 のInputFormatUHD にアクセスできます。
            /// </summary>
            public partial class InputFormatUHD
            {
                /// <summary>
                /// 文字列の値を取得します。
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                ///<summary>
                /// Returns item.
                ///</summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                // Resolves the store item by this class's own `Key` on each access, the same key
                // that `Value` reads.
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

            }
        }
    }
}

/*
 * Defines a tree of static classes, one for each setting or group under the "P1" path, each
 * binding its literal Key to the store through Cytaria.Config.Config.Util. Groups expose Group and
 * a GroupAccessor whose properties create accessors for their children. Leaf settings expose
 * Value, Item and SetValue, and those with a fixed set of texts add Candidates, TryParse and
 * TypeValue, which map stored text to an enum through a private table. No class caches anything:
 * every getter calls back into the store with its Key. The only state is the static Key,
 * SettingLevel and table fields.
 */
using Cytaria.Config;
using Third.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Config;

namespace Third.Config
{
    /// <summary>
    /// The root of the tree. Its nested classes mirror the path segments under "P1", but each
    /// nested Key is a full literal path and is not built from this one.
    /// </summary>
    public class P1
    {
        /// <summary>
        /// グループ情報を取得します
        /// </summary>
        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
        /// <summary>
        /// Creates a new GroupAccessor on each call. The accessor declares no fields of its own, so
        /// instances are interchangeable.
        /// </summary>
        public static P1.GroupAccessor GetAccessor() { return new GroupAccessor(); }
        /// <summary>
        /// A mutable static field, unlike the const keys of the General classes. Reassigning it
        /// changes where Group looks, but the nested keys keep their own literal paths.
        /// </summary>
        public static string Key = "P1";
        /// <summary>
        /// The entry point for navigating P1. Sub-group properties return the child's GroupAccessor
        /// for chaining. Leaf properties return Accessor instances typed with the setting class
        /// and, for enum settings, with the enum as a second type argument.
        /// </summary>
        public class GroupAccessor : GroupAccessor<P1>
        {
            /// <summary>タイムコード表示</summary>
            public P1.TimecodeDisplay.GroupAccessor TimecodeDisplay { get { return new P1.TimecodeDisplay.GroupAccessor(); } }
            /// <summary>マウントステータス</summary>
            public P1.MountStatus.GroupAccessor MountStatus { get { return new P1.MountStatus.GroupAccessor(); } }
            /// <summary>タイムコードチェイス</summary>
            public P1.TimecodeChase.GroupAccessor TimecodeChase { get { return new P1.TimecodeChase.GroupAccessor(); } }
            /// <summary>プレイリスト</summary>
            public P1.Playlist.GroupAccessor Playlist { get { return new P1.Playlist.GroupAccessor(); } }
            /// <summary>プレビュー</summary>
            public P1.Preview.GroupAccessor Preview { get { return new P1.Preview.GroupAccessor(); } }
            /// <summary>ビデオ</summary>
            public P1.Video.GroupAccessor Video { get { return new P1.Video.GroupAccessor(); } }
            /// <summary>オーディオ</summary>
            public P1.Audio.GroupAccessor Audio { get { return new P1.Audio.GroupAccessor(); } }
            /// <summary>リモート</summary>
            public P1.Remote.GroupAccessor Remote { get { return new P1.Remote.GroupAccessor(); } }
            /// <summary>モニター出力</summary>
            public P1.MonitorOut.GroupAccessor MonitorOut { get { return new P1.MonitorOut.GroupAccessor(); } }
            /// <summary>プリロール</summary>
            public P1.Preroll.GroupAccessor Preroll { get { return new P1.Preroll.GroupAccessor(); } }
            /// <summary>ポストロール</summary>
            public P1.Postroll.GroupAccessor Postroll { get { return new P1.Postroll.GroupAccessor(); } }
            /// <summary>NDI</summary>
            public P1.Ndi.GroupAccessor Ndi { get { return new P1.Ndi.GroupAccessor(); } }

            /// <summary>制御モード</summary>
            public Accessor<P1.ControlMode, PlayerControlMode> ControlMode { get { return new Accessor<P1.ControlMode, PlayerControlMode>(); } }

            /// <summary>設定フォーム</summary>
            public Accessor<P1.SettingForm> SettingForm { get { return new Accessor<P1.SettingForm>(); } }

            /// <summary>表示モード</summary>
            public Accessor<P1.DisplayMode, PlayerDisplayMode> DisplayMode { get { return new Accessor<P1.DisplayMode, PlayerDisplayMode>(); } }

            /// <summary>ループ再生</summary>
            public Accessor<P1.LoopPlay, ToggleState> LoopPlay { get { return new Accessor<P1.LoopPlay, ToggleState>(); } }

            /// <summary>E to E</summary>
            public Accessor<P1.EtoE, ToggleState> EtoE { get { return new Accessor<P1.EtoE, ToggleState>(); } }

            /// <summary>ロック</summary>
            public Accessor<P1.Lock, ToggleState> Lock { get { return new Accessor<P1.Lock, ToggleState>(); } }

            /// <summary>リモートコントロール</summary>
            public Accessor<P1.RemoteControl, PlayerRemoteControlProtocol> RemoteControl { get { return new Accessor<P1.RemoteControl, PlayerRemoteControlProtocol>(); } }

            /// <summary>アンシラリーデータ出力</summary>
            public Accessor<P1.AncillaryDataOutMode, MetaDataOutputMode> AncillaryDataOutMode { get { return new Accessor<P1.AncillaryDataOutMode, MetaDataOutputMode>(); } }

            /// <summary>GPI 出力</summary>
            public Accessor<P1.GPIOutMode, MetaDataOutputMode> GPIOutMode { get { return new Accessor<P1.GPIOutMode, MetaDataOutputMode>(); } }

        }

        /// <summary>
        /// タイムコード表示
        /// </summary>

        public class TimecodeDisplay
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// Returns the typed view of the TimecodeDisplay group, whose only child is Mode.
            /// </summary>
            public static P1.TimecodeDisplay.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The group path. Mode's key is this text with "/Mode" appended.
            /// </summary>
            public static string Key = "P1/TimecodeDisplay";
            /// <summary>
            /// Holds one property, so P1.GetAccessor().TimecodeDisplay.Mode reaches the Mode
            /// setting in two steps.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.TimecodeDisplay>
            {
                /// <summary>モード</summary>
                public Accessor<P1.TimecodeDisplay.Mode, TimecodeDisplayMode> Mode { get { return new Accessor<P1.TimecodeDisplay.Mode, TimecodeDisplayMode>(); } }

            }


            /// <summary>
            /// A two-valued setting stored as "HighRate" or "Normal" and read as
            /// TimecodeDisplayMode.
            /// </summary>
            public class Mode
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Returns true only for the exact texts "HighRate" and "Normal". Any other input,
                /// null included, returns false, because ContainsValue finds no entry with that
                /// text.
                /// </summary>
                public static bool TryParse(string value, out TimecodeDisplayMode key)
                {
                    // On failure the caller receives default(TimecodeDisplayMode), the enum's zero
                    // value, so the returned flag must be checked instead of the out value.
                    key = default(TimecodeDisplayMode);
                    if (!_table.ContainsValue(value)) return false;
                    // The check above guarantees a matching pair, so the key found is the one
                    // whose text equals value.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Chains Value, which reads the store, into TryParse. For example, stored "Normal"
                /// returns TimecodeDisplayMode.Normal, and stored "Fast" throws
                /// InvalidOperationException with "No typed value for Fast".
                /// </summary>
                public static TimecodeDisplayMode TypeValue
                {
                    get
                    {
                        TimecodeDisplayMode ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Stores the ToAlias form. A later TypeValue read succeeds only if that form is
                /// "HighRate" or "Normal".
                /// </summary>
                public static void SetValue(TimecodeDisplayMode value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// Passes null through as null. For a non-null string, ToString returns that same
                /// string, so the text is stored unchanged. Nothing checks it against the table, so
                /// unknown text is accepted here and makes TypeValue throw later.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                /// <summary>
                /// An Accessor typed with this class and TimecodeDisplayMode, created fresh on each
                /// call.
                /// </summary>
                public static Accessor<P1.TimecodeDisplay.Mode, TimecodeDisplayMode> GetAccessor() { return new Accessor<P1.TimecodeDisplay.Mode, TimecodeDisplayMode>(); }
                /// <summary>
                /// Static rather than const, so it is read at run time and can be reassigned.
                /// </summary>
                public static string Key = "P1/TimecodeDisplay/Mode";
                public static int SettingLevel = 100;
                /// <summary>
                /// Initialized with the other static fields before any static member of Mode runs,
                /// so TryParse never sees it unset.
                /// </summary>
                private static Dictionary<TimecodeDisplayMode, string> _table = new Dictionary<TimecodeDisplayMode, string>() {
                    { TimecodeDisplayMode.HighRate, "HighRate" },
                    { TimecodeDisplayMode.Normal, "Normal" },
                };
            }
        }

        /// <summary>
        /// マウントステータス
        /// </summary>

        public class MountStatus
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// Returns the group's accessor, which exposes CurrentMaterial and PlayPosition as
            /// accessors without a value type.
            /// </summary>
            public static P1.MountStatus.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The parent path of "P1/MountStatus/CurrentMaterial" and
            /// "P1/MountStatus/PlayPosition".
            /// </summary>
            public static string Key = "P1/MountStatus";
            /// <summary>
            /// Both children are free-text settings, so their accessors take only the setting class
            /// as a type argument.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.MountStatus>
            {
                /// <summary>カレントマテリアル</summary>
                public Accessor<P1.MountStatus.CurrentMaterial> CurrentMaterial { get { return new Accessor<P1.MountStatus.CurrentMaterial>(); } }

                /// <summary>プレイポジション</summary>
                public Accessor<P1.MountStatus.PlayPosition> PlayPosition { get { return new Accessor<P1.MountStatus.PlayPosition>(); } }

            }


            /// <summary>
            /// A free-text setting with no table. It has no TryParse, TypeValue or Candidates, and
            /// its only setter takes a string.
            /// </summary>
            public class CurrentMaterial
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Null is passed on as null, and any other string is stored verbatim with no
                /// format check.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                /// <summary>
                /// A single-argument Accessor, matching the lack of a value type for this setting.
                /// </summary>
                public static Accessor<P1.MountStatus.CurrentMaterial> GetAccessor() { return new Accessor<P1.MountStatus.CurrentMaterial>(); }
                /// <summary>
                /// The path that Value and Item read on every access.
                /// </summary>
                public static string Key = "P1/MountStatus/CurrentMaterial";
                public static int SettingLevel = 100;
            }


            /// <summary>
            /// Has the same free-text shape as CurrentMaterial, under a sibling path.
            /// </summary>
            public class PlayPosition
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Stores the text as given. Nothing here checks the format of a position.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.MountStatus.PlayPosition> GetAccessor() { return new Accessor<P1.MountStatus.PlayPosition>(); }
                /// <summary>
                /// The path of the position item, a sibling of CurrentMaterial.
                /// </summary>
                public static string Key = "P1/MountStatus/PlayPosition";
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// タイムコードチェイス
        /// </summary>

        public class TimecodeChase
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// Returns the accessor for a group made only of subgroups: Freewheel, Relock and
            /// Offset.
            /// </summary>
            public static P1.TimecodeChase.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The common prefix of the three subgroups' paths.
            /// </summary>
            public static string Key = "P1/TimecodeChase";
            /// <summary>
            /// Each property returns the subgroup's own GroupAccessor, so chains such as
            /// TimecodeChase.Offset.Frame reach a leaf.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.TimecodeChase>
            {
                /// <summary>フリーホイール</summary>
                public P1.TimecodeChase.Freewheel.GroupAccessor Freewheel { get { return new P1.TimecodeChase.Freewheel.GroupAccessor(); } }

                /// <summary>リロック</summary>
                public P1.TimecodeChase.Relock.GroupAccessor Relock { get { return new P1.TimecodeChase.Relock.GroupAccessor(); } }

                /// <summary>オフセット</summary>
                public P1.TimecodeChase.Offset.GroupAccessor Offset { get { return new P1.TimecodeChase.Offset.GroupAccessor(); } }

            }


            /// <summary>
            /// フリーホイール
            /// </summary>

            public class Freewheel
            {
                /// <summary>
                /// グループ情報を取得します
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// The accessor for Freewheel, which has one enum child and one numeric child.
                /// </summary>
                public static P1.TimecodeChase.Freewheel.GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// The parent path of Freewheel's Mode and Frame items.
                /// </summary>
                public static string Key = "P1/TimecodeChase/Freewheel";
                /// <summary>
                /// Mode is typed with TimecodeChaseFreewheelMode. Frame holds numeric text and uses
                /// the single-argument accessor.
                /// </summary>
                public class GroupAccessor : GroupAccessor<P1.TimecodeChase.Freewheel>
                {
                    /// <summary>モード</summary>
                    public Accessor<P1.TimecodeChase.Freewheel.Mode, TimecodeChaseFreewheelMode> Mode { get { return new Accessor<P1.TimecodeChase.Freewheel.Mode, TimecodeChaseFreewheelMode>(); } }

                    /// <summary>フレーム数</summary>
                    public Accessor<P1.TimecodeChase.Freewheel.Frame> Frame { get { return new Accessor<P1.TimecodeChase.Freewheel.Frame>(); } }

                }


                /// <summary>
                /// A two-valued setting stored as "Infinite" or "Specified".
                /// </summary>
                public class Mode
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// 候補リストを取得します
                    /// </summary>
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Accepts only "Infinite" or "Specified" exactly. "infinite" returns false
                    /// because ContainsValue uses the default ordinal string comparison.
                    /// </summary>
                    public static bool TryParse(string value, out TimecodeChaseFreewheelMode key)
                    {
                        // The enum's zero value is what a failed parse leaves in key.
                        key = default(TimecodeChaseFreewheelMode);
                        if (!_table.ContainsValue(value)) return false;
                        // FirstOrDefault scans both pairs. "Specified" yields
                        // TimecodeChaseFreewheelMode.Specified.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// Reads Value and parses it. Any text other than the two table entries throws
                    /// InvalidOperationException with the text appended to the message.
                    /// </summary>
                    public static TimecodeChaseFreewheelMode TypeValue
                    {
                        get
                        {
                            TimecodeChaseFreewheelMode ret;
                            if (!TryParse(Value, out ret))
                                throw new InvalidOperationException("No typed value for " + Value);
                            return ret;
                        }
                    }
                    /// <summary>
                    /// Stores the ToAlias form of the enum. It round-trips only if it equals one of
                    /// the two texts.
                    /// </summary>
                    public static void SetValue(TimecodeChaseFreewheelMode value)
                    {
                        Item.Value = value.ToAlias();
                    }
                    /// <summary>
                    /// A raw text write with no table check, so a misspelled mode is stored and
                    /// surfaces later as a TypeValue exception.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.TimecodeChase.Freewheel.Mode, TimecodeChaseFreewheelMode> GetAccessor() { return new Accessor<P1.TimecodeChase.Freewheel.Mode, TimecodeChaseFreewheelMode>(); }
                    /// <summary>
                    /// A full literal path. It does not depend on Freewheel.Key at run time.
                    /// </summary>
                    public static string Key = "P1/TimecodeChase/Freewheel/Mode";
                    public static int SettingLevel = 100;
                    /// <summary>
                    /// Each entry has a unique text, so the reverse lookup in TryParse has a single
                    /// answer.
                    /// </summary>
                    private static Dictionary<TimecodeChaseFreewheelMode, string> _table = new Dictionary<TimecodeChaseFreewheelMode, string>() {
                    { TimecodeChaseFreewheelMode.Infinite, "Infinite" },
                    { TimecodeChaseFreewheelMode.Specified, "Specified" },
                };
                }

                /// <summary>
                /// A numeric setting held as text. SetValue(int) formats the number, and callers of
                /// Value must parse the text themselves to get it back as a number.
                /// </summary>
                public class Frame
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// int.ToString formats with the current culture's number settings, so 120 is
                    /// stored as "120". No range is enforced.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    /// <summary>
                    /// The alternative write for text that is already formatted. It is stored
                    /// unchanged.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.TimecodeChase.Freewheel.Frame> GetAccessor() { return new Accessor<P1.TimecodeChase.Freewheel.Frame>(); }
                    /// <summary>
                    /// The item path of the frame count, next to Freewheel/Mode.
                    /// </summary>
                    public static string Key = "P1/TimecodeChase/Freewheel/Frame";
                    public static int SettingLevel = 100;
                }
            }

            /// <summary>
            /// リロック
            /// </summary>

            public class Relock
            {
                /// <summary>
                /// グループ情報を取得します
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// The accessor for Relock, whose children are the Frame subgroup and a ToggleState
                /// Mode.
                /// </summary>
                public static P1.TimecodeChase.Relock.GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// The parent path shared by Relock/Frame and Relock/Mode.
                /// </summary>
                public static string Key = "P1/TimecodeChase/Relock";
                /// <summary>
                /// Mixes a subgroup property, Frame, with a leaf property, Mode. The first returns
                /// a GroupAccessor and the second an Accessor.
                /// </summary>
                public class GroupAccessor : GroupAccessor<P1.TimecodeChase.Relock>
                {
                    /// <summary>フレーム数</summary>
                    public P1.TimecodeChase.Relock.Frame.GroupAccessor Frame { get { return new P1.TimecodeChase.Relock.Frame.GroupAccessor(); } }

                    /// <summary>モード</summary>
                    public Accessor<P1.TimecodeChase.Relock.Mode, ToggleState> Mode { get { return new Accessor<P1.TimecodeChase.Relock.Mode, ToggleState>(); } }

                }


                /// <summary>
                /// フレーム数
                /// </summary>

                public class Frame
                {
                    /// <summary>
                    /// グループ情報を取得します
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// The accessor for Relock/Frame, which holds a ToggleState Mode and two
                    /// free-text items, Off and On.
                    /// </summary>
                    public static P1.TimecodeChase.Relock.Frame.GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// A path two levels below TimecodeChase. Its children append "/Mode", "/Off"
                    /// and "/On".
                    /// </summary>
                    public static string Key = "P1/TimecodeChase/Relock/Frame";
                    /// <summary>
                    /// Mode carries a value type. Off and On use the single-argument accessor
                    /// because they have no table.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<P1.TimecodeChase.Relock.Frame>
                    {
                        /// <summary>モード</summary>
                        public Accessor<P1.TimecodeChase.Relock.Frame.Mode, ToggleState> Mode { get { return new Accessor<P1.TimecodeChase.Relock.Frame.Mode, ToggleState>(); } }

                        /// <summary>オフ</summary>
                        public Accessor<P1.TimecodeChase.Relock.Frame.Off> Off { get { return new Accessor<P1.TimecodeChase.Relock.Frame.Off>(); } }

                        /// <summary>オン</summary>
                        public Accessor<P1.TimecodeChase.Relock.Frame.On> On { get { return new Accessor<P1.TimecodeChase.Relock.Frame.On>(); } }

                    }


                    /// <summary>
                    /// An on/off setting under Relock/Frame, parsed through a two-entry ToggleState
                    /// table.
                    /// </summary>
                    public class Mode
                    {
                        /// <summary>
                        /// 値を取得します
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// アイテム情報を取得します
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// 候補リストを取得します
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// "On" gives ToggleState.On and "Off" gives ToggleState.Off. "ON" or "1"
                        /// return false, since only exact table texts match.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            // Failure leaves default(ToggleState) in key, whichever member has the
                            // value zero.
                            key = default(ToggleState);
                            if (!_table.ContainsValue(value)) return false;
                            // A reverse lookup over the two pairs, reached only after
                            // ContainsValue succeeded.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws rather than guessing when the stored text is not exactly "On" or
                        /// "Off".
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState ret;
                                if (!TryParse(Value, out ret))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return ret;
                            }
                        }
                        /// <summary>
                        /// Writes the ToggleState through ToAlias. The string overload below skips
                        /// any mapping.
                        /// </summary>
                        public static void SetValue(ToggleState value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Stores raw text, so "on" is accepted here but rejected by TypeValue.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        public static Accessor<P1.TimecodeChase.Relock.Frame.Mode, ToggleState> GetAccessor() { return new Accessor<P1.TimecodeChase.Relock.Frame.Mode, ToggleState>(); }
                        /// <summary>
                        /// The path of the Frame group's Mode item, distinct from Relock/Mode.
                        /// </summary>
                        public static string Key = "P1/TimecodeChase/Relock/Frame/Mode";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Declared last but still set before first use, because static field
                        /// initializers run before any static member of the class is accessed.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
                    }

                    /// <summary>
                    /// A free-text item under Relock/Frame with only string reads and writes.
                    /// </summary>
                    public class Off
                    {
                        /// <summary>
                        /// 値を取得します
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// アイテム情報を取得します
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Stores the text unchanged, or null when given null.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        public static Accessor<P1.TimecodeChase.Relock.Frame.Off> GetAccessor() { return new Accessor<P1.TimecodeChase.Relock.Frame.Off>(); }
                        /// <summary>
                        /// A sibling path of Relock/Frame/On.
                        /// </summary>
                        public static string Key = "P1/TimecodeChase/Relock/Frame/Off";
                        public static int SettingLevel = 100;
                    }

                    /// <summary>
                    /// The counterpart of Off, with the same free-text shape.
                    /// </summary>
                    public class On
                    {
                        /// <summary>
                        /// 値を取得します
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// アイテム情報を取得します
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// A raw string write with no check on the text.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        public static Accessor<P1.TimecodeChase.Relock.Frame.On> GetAccessor() { return new Accessor<P1.TimecodeChase.Relock.Frame.On>(); }
                        /// <summary>
                        /// The path of the On item in the Frame group.
                        /// </summary>
                        public static string Key = "P1/TimecodeChase/Relock/Frame/On";
                        public static int SettingLevel = 100;
                    }
                }


                /// <summary>
                /// Relock's own Mode, separate from Relock/Frame/Mode, although both map "On" and
                /// "Off" to ToggleState.
                /// </summary>
                public class Mode
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// 候補リストを取得します
                    /// </summary>
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Uses the same two exact texts as the Frame mode, and matching is ordinal and
                    /// case-sensitive.
                    /// </summary>
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // Set first so the out parameter is assigned on the early return.
                        key = default(ToggleState);
                        if (!_table.ContainsValue(value)) return false;
                        // Finds the ToggleState whose text equals value.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// For example, stored "Off" gives ToggleState.Off, and a stored empty string
                    /// throws "No typed value for ".
                    /// </summary>
                    public static ToggleState TypeValue
                    {
                        get
                        {
                            ToggleState ret;
                            if (!TryParse(Value, out ret))
                                throw new InvalidOperationException("No typed value for " + Value);
                            return ret;
                        }
                    }
                    /// <summary>
                    /// Writes the alias text for the ToggleState through Item. It reads back only
                    /// if the alias is "On" or "Off".
                    /// </summary>
                    public static void SetValue(ToggleState value)
                    {
                        Item.Value = value.ToAlias();
                    }
                    /// <summary>
                    /// Null stays null, and other text is stored verbatim.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.TimecodeChase.Relock.Mode, ToggleState> GetAccessor() { return new Accessor<P1.TimecodeChase.Relock.Mode, ToggleState>(); }
                    /// <summary>
                    /// One segment shorter than the Frame mode's path. Confusing the two addresses
                    /// a different item.
                    /// </summary>
                    public static string Key = "P1/TimecodeChase/Relock/Mode";
                    public static int SettingLevel = 100;
                    /// <summary>
                    /// Two entries, one for each ToggleState member used here.
                    /// </summary>
                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
                }
            }

            /// <summary>
            /// オフセット
            /// </summary>

            public class Offset
            {
                /// <summary>
                /// グループ情報を取得します
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// The accessor for Offset, with a ToggleState Mode and a numeric Frame.
                /// </summary>
                public static P1.TimecodeChase.Offset.GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// The prefix of Offset/Mode and Offset/Frame.
                /// </summary>
                public static string Key = "P1/TimecodeChase/Offset";
                /// <summary>
                /// Has the same layout as Freewheel's accessor, but Mode uses ToggleState instead
                /// of a freewheel mode enum.
                /// </summary>
                public class GroupAccessor : GroupAccessor<P1.TimecodeChase.Offset>
                {
                    /// <summary>モード</summary>
                    public Accessor<P1.TimecodeChase.Offset.Mode, ToggleState> Mode { get { return new Accessor<P1.TimecodeChase.Offset.Mode, ToggleState>(); } }

                    /// <summary>フレーム数</summary>
                    public Accessor<P1.TimecodeChase.Offset.Frame> Frame { get { return new Accessor<P1.TimecodeChase.Offset.Frame>(); } }

                }


                /// <summary>
                /// A two-state item at P1/TimecodeChase/Offset/Mode, stored as "On" or "Off".
                /// </summary>
                public class Mode
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// 候補リストを取得します
                    /// </summary>
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Exact ordinal match against "On" and "Off". It returns false for anything
                    /// else, including surrounding spaces.
                    /// </summary>
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // On failure the out value is default(ToggleState).
                        key = default(ToggleState);
                        if (!_table.ContainsValue(value)) return false;
                        // Cannot miss here, because ContainsValue has already confirmed the text.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// Each read queries the store again and parses the result. An unexpected text
                    /// surfaces as InvalidOperationException.
                    /// </summary>
                    public static ToggleState TypeValue
                    {
                        get
                        {
                            ToggleState ret;
                            if (!TryParse(Value, out ret))
                                throw new InvalidOperationException("No typed value for " + Value);
                            return ret;
                        }
                    }
                    /// <summary>
                    /// A typed write via ToAlias. It is readable again only if the alias is "On" or
                    /// "Off".
                    /// </summary>
                    public static void SetValue(ToggleState value)
                    {
                        Item.Value = value.ToAlias();
                    }
                    /// <summary>
                    /// A text write with no mapping or check.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.TimecodeChase.Offset.Mode, ToggleState> GetAccessor() { return new Accessor<P1.TimecodeChase.Offset.Mode, ToggleState>(); }
                    /// <summary>
                    /// The path of the offset's mode item.
                    /// </summary>
                    public static string Key = "P1/TimecodeChase/Offset/Mode";
                    public static int SettingLevel = 100;
                    /// <summary>
                    /// The table for the Offset mode, identical in content to the other ToggleState
                    /// tables in this file.
                    /// </summary>
                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
                }

                /// <summary>
                /// A numeric offset stored as text. It has two setters and no typed getter.
                /// </summary>
                public class Frame
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// Formats the int with the current culture, so 12 becomes "12". No range is
                    /// applied.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    /// <summary>
                    /// Text that is already formatted is stored as is, null included.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.TimecodeChase.Offset.Frame> GetAccessor() { return new Accessor<P1.TimecodeChase.Offset.Frame>(); }
                    /// <summary>
                    /// The path of the offset's frame count.
                    /// </summary>
                    public static string Key = "P1/TimecodeChase/Offset/Frame";
                    public static int SettingLevel = 100;
                }
            }
        }

        /// <summary>
        /// プレイリスト
        /// </summary>

        public class Playlist
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// The accessor for Playlist, whose only child is the View subgroup.
            /// </summary>
            public static P1.Playlist.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The prefix of everything under Playlist/View.
            /// </summary>
            public static string Key = "P1/Playlist";
            /// <summary>
            /// One subgroup property, so reaching a leaf takes a chain such as Playlist.View.Mode
            /// or a deeper one.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.Playlist>
            {
                /// <summary>表示</summary>
                public P1.Playlist.View.GroupAccessor View { get { return new P1.Playlist.View.GroupAccessor(); } }

            }


            /// <summary>
            /// 表示
            /// </summary>

            public class View
            {
                /// <summary>
                /// グループ情報を取得します
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// The accessor for View, which combines a subgroup for custom sizes with two enum
                /// settings.
                /// </summary>
                public static P1.Playlist.View.GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// The parent of View/Mode, View/ThumbnailSize and the CustomThumbnailSize group.
                /// </summary>
                public static string Key = "P1/Playlist/View";
                /// <summary>
                /// ThumbnailSize needs the Third.Config prefix for its enum, because the bare name
                /// here resolves to the nested setting class.
                /// </summary>
                public class GroupAccessor : GroupAccessor<P1.Playlist.View>
                {
                    /// <summary>カスタムサムネイルサイズ</summary>
                    public P1.Playlist.View.CustomThumbnailSize.GroupAccessor CustomThumbnailSize { get { return new P1.Playlist.View.CustomThumbnailSize.GroupAccessor(); } }

                    /// <summary>モード</summary>
                    public Accessor<P1.Playlist.View.Mode, PlaylistViewMode> Mode { get { return new Accessor<P1.Playlist.View.Mode, PlaylistViewMode>(); } }

                    /// <summary>サムネイルサイズ</summary>
                    public Accessor<P1.Playlist.View.ThumbnailSize, Third.Config.ThumbnailSize> ThumbnailSize { get { return new Accessor<P1.Playlist.View.ThumbnailSize, Third.Config.ThumbnailSize>(); } }

                }


                /// <summary>
                /// カスタムサムネイルサイズ
                /// </summary>

                public class CustomThumbnailSize
                {
                    /// <summary>
                    /// グループ情報を取得します
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// The accessor for CustomThumbnailSize, which groups the numeric Width and
                    /// Height items.
                    /// </summary>
                    public static P1.Playlist.View.CustomThumbnailSize.GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// The prefix of the Width and Height paths.
                    /// </summary>
                    public static string Key = "P1/Playlist/View/CustomThumbnailSize";
                    /// <summary>
                    /// Both children hold numeric text, so both use single-argument accessors.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<P1.Playlist.View.CustomThumbnailSize>
                    {
                        /// <summary>幅</summary>
                        public Accessor<P1.Playlist.View.CustomThumbnailSize.Width> Width { get { return new Accessor<P1.Playlist.View.CustomThumbnailSize.Width>(); } }

                        /// <summary>高さ</summary>
                        public Accessor<P1.Playlist.View.CustomThumbnailSize.Height> Height { get { return new Accessor<P1.Playlist.View.CustomThumbnailSize.Height>(); } }

                    }


                    /// <summary>
                    /// A width stored as text and written from either an int or a string.
                    /// </summary>
                    public class Width
                    {
                        /// <summary>
                        /// 値を取得します
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// アイテム情報を取得します
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// 160 is stored as "160". The number is not range-checked.
                        /// </summary>
                        public static void SetValue(int value) { Item.Value = value.ToString(); }
                        /// <summary>
                        /// Null or preformatted text passes straight to the item.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        public static Accessor<P1.Playlist.View.CustomThumbnailSize.Width> GetAccessor() { return new Accessor<P1.Playlist.View.CustomThumbnailSize.Width>(); }
                        /// <summary>
                        /// The path of the width item.
                        /// </summary>
                        public static string Key = "P1/Playlist/View/CustomThumbnailSize/Width";
                        public static int SettingLevel = 100;
                    }

                    /// <summary>
                    /// The height counterpart of Width, with the same two setters.
                    /// </summary>
                    public class Height
                    {
                        /// <summary>
                        /// 値を取得します
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// アイテム情報を取得します
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Formats the int with ToString before storing. No bounds are applied.
                        /// </summary>
                        public static void SetValue(int value) { Item.Value = value.ToString(); }
                        /// <summary>
                        /// The same raw string write as Width uses.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        public static Accessor<P1.Playlist.View.CustomThumbnailSize.Height> GetAccessor() { return new Accessor<P1.Playlist.View.CustomThumbnailSize.Height>(); }
                        /// <summary>
                        /// The path of the height item.
                        /// </summary>
                        public static string Key = "P1/Playlist/View/CustomThumbnailSize/Height";
                        public static int SettingLevel = 100;
                    }
                }

                /// <summary>
                /// モード
                /// </summary>
                public class Mode
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// 候補リストを取得します
                    /// </summary>
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Accepts exactly "Icons", "Tiles", "List" or "Details", and returns false for
                    /// any other text.
                    /// </summary>
                    public static bool TryParse(string value, out PlaylistViewMode key)
                    {
                        // default(PlaylistViewMode) stands in for the key on failure.
                        key = default(PlaylistViewMode);
                        if (!_table.ContainsValue(value)) return false;
                        // A linear search over four pairs. "List" yields PlaylistViewMode.List.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// Throws when the stored text is none of the four view names. The message
                    /// carries the text that was read.
                    /// </summary>
                    public static PlaylistViewMode TypeValue
                    {
                        get
                        {
                            PlaylistViewMode ret;
                            if (!TryParse(Value, out ret))
                                throw new InvalidOperationException("No typed value for " + Value);
                            return ret;
                        }
                    }
                    /// <summary>
                    /// Stores the ToAlias form of the view mode.
                    /// </summary>
                    public static void SetValue(PlaylistViewMode value)
                    {
                        Item.Value = value.ToAlias();
                    }
                    /// <summary>
                    /// Stores any text, including names outside the four that TryParse accepts.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Playlist.View.Mode, PlaylistViewMode> GetAccessor() { return new Accessor<P1.Playlist.View.Mode, PlaylistViewMode>(); }
                    /// <summary>
                    /// The path of the playlist view mode.
                    /// </summary>
                    public static string Key = "P1/Playlist/View/Mode";
                    public static int SettingLevel = 100;
                    /// <summary>
                    /// Four entries whose texts equal the member names. The texts must stay
                    /// distinct for the reverse lookup to work.
                    /// </summary>
                    private static Dictionary<PlaylistViewMode, string> _table = new Dictionary<PlaylistViewMode, string>() {
                    { PlaylistViewMode.Icons, "Icons" },
                    { PlaylistViewMode.Tiles, "Tiles" },
                    { PlaylistViewMode.List, "List" },
                    { PlaylistViewMode.Details, "Details" },
                };
                }

                /// <summary>
                /// サムネイルサイズ
                /// </summary>
                public class ThumbnailSize
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// 候補リストを取得します
                    /// </summary>
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Accepts "Large", "Middle", "Small" or "Custom". The comparison is
                    /// case-sensitive.
                    /// </summary>
                    public static bool TryParse(string value, out Third.Config.ThumbnailSize key)
                    {
                        // Fully qualified because, inside this class, ThumbnailSize names the
                        // class itself.
                        key = default(Third.Config.ThumbnailSize);
                        if (!_table.ContainsValue(value)) return false;
                        // Finds the enum value paired with the matched text.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// For example, stored "Custom" returns ThumbnailSize.Custom, while stored
                    /// "Medium" throws because the table spells it "Middle".
                    /// </summary>
                    public static Third.Config.ThumbnailSize TypeValue
                    {
                        get
                        {
                            Third.Config.ThumbnailSize ret;
                            if (!TryParse(Value, out ret))
                                throw new InvalidOperationException("No typed value for " + Value);
                            return ret;
                        }
                    }
                    /// <summary>
                    /// Writes the ToAlias text of the size through Item.
                    /// </summary>
                    public static void SetValue(Third.Config.ThumbnailSize value)
                    {
                        Item.Value = value.ToAlias();
                    }
                    /// <summary>
                    /// A raw text write. "Medium" would be stored here and fail only at TypeValue.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Playlist.View.ThumbnailSize, Third.Config.ThumbnailSize> GetAccessor() { return new Accessor<P1.Playlist.View.ThumbnailSize, Third.Config.ThumbnailSize>(); }
                    /// <summary>
                    /// The path of the preset size item, a sibling of the CustomThumbnailSize
                    /// group.
                    /// </summary>
                    public static string Key = "P1/Playlist/View/ThumbnailSize";
                    public static int SettingLevel = 100;
                    /// <summary>
                    /// Four size names, with "Middle" rather than "Medium" as the stored text.
                    /// </summary>
                    private static Dictionary<Third.Config.ThumbnailSize, string> _table = new Dictionary<Third.Config.ThumbnailSize, string>() {
                    { Third.Config.ThumbnailSize.Large, "Large" },
                    { Third.Config.ThumbnailSize.Middle, "Middle" },
                    { Third.Config.ThumbnailSize.Small, "Small" },
                    { Third.Config.ThumbnailSize.Custom, "Custom" },
                };
                }
            }
        }

        /// <summary>
        /// プレビュー
        /// </summary>

        public class Preview
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// The accessor for Preview, holding a ToggleState Update and two items without a value
            /// type.
            /// </summary>
            public static P1.Preview.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The prefix of Update, UpdateCycle and BackColor.
            /// </summary>
            public static string Key = "P1/Preview";
            /// <summary>
            /// Only Update is typed. UpdateCycle and BackColor are text items.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.Preview>
            {
                /// <summary>更新</summary>
                public Accessor<P1.Preview.Update, ToggleState> Update { get { return new Accessor<P1.Preview.Update, ToggleState>(); } }

                /// <summary>更新サイクル</summary>
                public Accessor<P1.Preview.UpdateCycle> UpdateCycle { get { return new Accessor<P1.Preview.UpdateCycle>(); } }

                /// <summary>背景色</summary>
                public Accessor<P1.Preview.BackColor> BackColor { get { return new Accessor<P1.Preview.BackColor>(); } }

            }


            /// <summary>
            /// A two-state Update item stored as "On" or "Off".
            /// </summary>
            public class Update
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Returns false, with default(ToggleState) in key, for any text other than "On" or
                /// "Off".
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    key = default(ToggleState);
                    if (!_table.ContainsValue(value)) return false;
                    // Runs only after the text is known to be in the table.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws InvalidOperationException naming the stored text when it is not "On" or
                /// "Off".
                /// </summary>
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the alias of the ToggleState.
                /// </summary>
                public static void SetValue(ToggleState value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw text write that is not checked against the two toggle texts.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Preview.Update, ToggleState> GetAccessor() { return new Accessor<P1.Preview.Update, ToggleState>(); }
                /// <summary>
                /// The path of the update item.
                /// </summary>
                public static string Key = "P1/Preview/Update";
                public static int SettingLevel = 100;
                /// <summary>
                /// The same two ToggleState pairs as the other on/off items.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
            }

            /// <summary>
            /// A cycle value stored as text and set from an int or a string.
            /// </summary>
            public class UpdateCycle
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Formats the int, so 500 is stored as "500".
                /// </summary>
                public static void SetValue(int value) { Item.Value = value.ToString(); }
                /// <summary>
                /// Stores the text as given.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Preview.UpdateCycle> GetAccessor() { return new Accessor<P1.Preview.UpdateCycle>(); }
                /// <summary>
                /// The path of the update cycle item.
                /// </summary>
                public static string Key = "P1/Preview/UpdateCycle";
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// A free-text item with no int setter, unlike PauseColor.
            /// </summary>
            public class BackColor
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// The color text is stored without parsing, so any format is accepted.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Preview.BackColor> GetAccessor() { return new Accessor<P1.Preview.BackColor>(); }
                /// <summary>
                /// The path of the preview back color item.
                /// </summary>
                public static string Key = "P1/Preview/BackColor";
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// ビデオ
        /// </summary>

        public class Video
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// The accessor for Video's ten settings. Nine of them carry an enum type, and
            /// PauseColor is the one without.
            /// </summary>
            public static P1.Video.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The prefix of all ten Video paths.
            /// </summary>
            public static string Key = "P1/Video";
            /// <summary>
            /// The property _3GSDILevel keeps the class's leading underscore because C# identifiers
            /// cannot start with a digit.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.Video>
            {
                /// <summary>フォーマット</summary>
                public Accessor<P1.Video.Format, PlayerVideoFormat> Format { get { return new Accessor<P1.Video.Format, PlayerVideoFormat>(); } }

                /// <summary>フォーマット(UHD)</summary>
                public Accessor<P1.Video.FormatUHD, VideoFormat4K> FormatUHD { get { return new Accessor<P1.Video.FormatUHD, VideoFormat4K>(); } }

                /// <summary>SDIクアッドリンク</summary>
                public Accessor<P1.Video.SDIQuadLink, SdiQuadLinkType> SDIQuadLink { get { return new Accessor<P1.Video.SDIQuadLink, SdiQuadLinkType>(); } }

                /// <summary>3G-SDIレベル</summary>
                public Accessor<P1.Video._3GSDILevel, Sdi3GLevel> _3GSDILevel { get { return new Accessor<P1.Video._3GSDILevel, Sdi3GLevel>(); } }

                /// <summary>アスペクト</summary>
                public Accessor<P1.Video.Aspect, DisplayAspect> Aspect { get { return new Accessor<P1.Video.Aspect, DisplayAspect>(); } }

                /// <summary>静止画表示</summary>
                public Accessor<P1.Video.StillImage, PauseField> StillImage { get { return new Accessor<P1.Video.StillImage, PauseField>(); } }

                /// <summary>拡縮方式</summary>
                public Accessor<P1.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<P1.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }

                /// <summary>静止色</summary>
                public Accessor<P1.Video.PauseColor> PauseColor { get { return new Accessor<P1.Video.PauseColor>(); } }

                /// <summary>自動再生</summary>
                public Accessor<P1.Video.AutoPlay, ToggleState> AutoPlay { get { return new Accessor<P1.Video.AutoPlay, ToggleState>(); } }

                /// <summary>YUVデプス</summary>
                public Accessor<P1.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<P1.Video.YUVDepth, Third.Config.YUVDepth>(); } }

            }


            /// <summary>
            /// A table of seventeen HD and SD formats. Each stored text is the resolution and the
            /// rate separated by a single space.
            /// </summary>
            public class Format
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// An exact match is required: "1920x1080 59.94i" parses, while "1920x1080 59.94I",
                /// or the same text with two spaces, does not.
                /// </summary>
                public static bool TryParse(string value, out PlayerVideoFormat key)
                {
                    // Failure leaves default(PlayerVideoFormat), so read the return value rather
                    // than key to detect it.
                    key = default(PlayerVideoFormat);
                    if (!_table.ContainsValue(value)) return false;
                    // A linear scan over the seventeen pairs. "1280x720 50p" yields
                    // PlayerVideoFormat._1280x720_50p.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for any stored text outside the seventeen formats.
                /// </summary>
                public static PlayerVideoFormat TypeValue
                {
                    get
                    {
                        PlayerVideoFormat ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Stores the ToAlias form of the format. It parses back only if it matches a table
                /// text such as "1920x1080 23.98PsF".
                /// </summary>
                public static void SetValue(PlayerVideoFormat value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// Stores the text unchanged. Only the seventeen table texts will parse later.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Video.Format, PlayerVideoFormat> GetAccessor() { return new Accessor<P1.Video.Format, PlayerVideoFormat>(); }
                /// <summary>
                /// The path of the HD and SD format item.
                /// </summary>
                public static string Key = "P1/Video/Format";
                public static int SettingLevel = 100;
                /// <summary>
                /// The enum names drop the dot and space of the text. For example, _1920x1080_2997p
                /// maps to "1920x1080 29.97p".
                /// </summary>
                private static Dictionary<PlayerVideoFormat, string> _table = new Dictionary<PlayerVideoFormat, string>() {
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
            /// UHD formats at 4096x2160 and 3840x2160, with eight rates each, in a sixteen-entry
            /// table.
            /// </summary>
            public class FormatUHD
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Accepts exactly one of the sixteen texts, such as "3840x2160 29.97p".
                /// </summary>
                public static bool TryParse(string value, out VideoFormat4K key)
                {
                    // default(VideoFormat4K) is left in key on failure.
                    key = default(VideoFormat4K);
                    if (!_table.ContainsValue(value)) return false;
                    // Returns the VideoFormat4K member paired with the matched text.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// For example, stored "4096x2160 24p" returns VideoFormat4K._4096x2160_24p, while
                /// stored "3840x2160 48p" throws.
                /// </summary>
                public static VideoFormat4K TypeValue
                {
                    get
                    {
                        VideoFormat4K ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the format's ToAlias text.
                /// </summary>
                public static void SetValue(VideoFormat4K value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw text write with no check against the sixteen texts.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Video.FormatUHD, VideoFormat4K> GetAccessor() { return new Accessor<P1.Video.FormatUHD, VideoFormat4K>(); }
                /// <summary>
                /// The path of the UHD format item, separate from P1/Video/Format.
                /// </summary>
                public static string Key = "P1/Video/FormatUHD";
                public static int SettingLevel = 100;
                /// <summary>
                /// The texts follow the same width, height and rate pattern as the HD table.
                /// </summary>
                private static Dictionary<VideoFormat4K, string> _table = new Dictionary<VideoFormat4K, string>() {
                    { VideoFormat4K._4096x2160_60p, "4096x2160 60p" },
                    { VideoFormat4K._4096x2160_5994p, "4096x2160 59.94p" },
                    { VideoFormat4K._4096x2160_50p, "4096x2160 50p" },
                    { VideoFormat4K._4096x2160_30p, "4096x2160 30p" },
                    { VideoFormat4K._4096x2160_2997p, "4096x2160 29.97p" },
                    { VideoFormat4K._4096x2160_25p, "4096x2160 25p" },
                    { VideoFormat4K._4096x2160_24p, "4096x2160 24p" },
                    { VideoFormat4K._4096x2160_2398p, "4096x2160 23.98p" },
                    { VideoFormat4K._3840x2160_60p, "3840x2160 60p" },
                    { VideoFormat4K._3840x2160_5994p, "3840x2160 59.94p" },
                    { VideoFormat4K._3840x2160_50p, "3840x2160 50p" },
                    { VideoFormat4K._3840x2160_30p, "3840x2160 30p" },
                    { VideoFormat4K._3840x2160_2997p, "3840x2160 29.97p" },
                    { VideoFormat4K._3840x2160_25p, "3840x2160 25p" },
                    { VideoFormat4K._3840x2160_24p, "3840x2160 24p" },
                    { VideoFormat4K._3840x2160_2398p, "3840x2160 23.98p" },
                };
            }

            /// <summary>
            /// Two link types, stored as "SQD" and "2SI".
            /// </summary>
            public class SDIQuadLink
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// "2SI" maps to SdiQuadLinkType._2SI. The enum needs the underscore because names
                /// cannot begin with a digit.
                /// </summary>
                public static bool TryParse(string value, out SdiQuadLinkType key)
                {
                    // default(SdiQuadLinkType) is left in key on failure.
                    key = default(SdiQuadLinkType);
                    if (!_table.ContainsValue(value)) return false;
                    // A reverse lookup among the two pairs.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for anything other than "SQD" or "2SI".
                /// </summary>
                public static SdiQuadLinkType TypeValue
                {
                    get
                    {
                        SdiQuadLinkType ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Stores the ToAlias text of the link type.
                /// </summary>
                public static void SetValue(SdiQuadLinkType value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// An unchecked text write.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Video.SDIQuadLink, SdiQuadLinkType> GetAccessor() { return new Accessor<P1.Video.SDIQuadLink, SdiQuadLinkType>(); }
                /// <summary>
                /// The path of the quad link item.
                /// </summary>
                public static string Key = "P1/Video/SDIQuadLink";
                public static int SettingLevel = 100;
                private static Dictionary<SdiQuadLinkType, string> _table = new Dictionary<SdiQuadLinkType, string>() {
                    { SdiQuadLinkType.SQD, "SQD" },
                    { SdiQuadLinkType._2SI, "2SI" },
                };
            }

            /// <summary>
            /// Named with a leading underscore because its key segment, "3GSDILevel", starts with a
            /// digit.
            /// </summary>
            public class _3GSDILevel
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// "Level A" and "Level B" include a space, so "LevelA" or "Level_A" fail.
                /// </summary>
                public static bool TryParse(string value, out Sdi3GLevel key)
                {
                    // default(Sdi3GLevel) stays in key when parsing fails.
                    key = default(Sdi3GLevel);
                    if (!_table.ContainsValue(value)) return false;
                    // Finds Level_A for "Level A" and Level_B for "Level B".
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws when the stored text is not "Level A" or "Level B".
                /// </summary>
                public static Sdi3GLevel TypeValue
                {
                    get
                    {
                        Sdi3GLevel ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Stores the ToAlias text of the level.
                /// </summary>
                public static void SetValue(Sdi3GLevel value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// Stores raw text, so "Level_A" written here would fail later at TypeValue.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Video._3GSDILevel, Sdi3GLevel> GetAccessor() { return new Accessor<P1.Video._3GSDILevel, Sdi3GLevel>(); }
                /// <summary>
                /// The key has no underscore. Only the C# identifiers need one.
                /// </summary>
                public static string Key = "P1/Video/3GSDILevel";
                public static int SettingLevel = 100;
                /// <summary>
                /// The enum members use an underscore where the stored text has a space.
                /// </summary>
                private static Dictionary<Sdi3GLevel, string> _table = new Dictionary<Sdi3GLevel, string>() {
                    { Sdi3GLevel.Level_A, "Level A" },
                    { Sdi3GLevel.Level_B, "Level B" },
                };
            }

            /// <summary>
            /// The aspect, stored as "4:3" or "16:9".
            /// </summary>
            public class Aspect
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// The colon is part of the text: "16:9" parses and "16/9" does not.
                /// </summary>
                public static bool TryParse(string value, out DisplayAspect key)
                {
                    // default(DisplayAspect) is left in key on failure.
                    key = default(DisplayAspect);
                    if (!_table.ContainsValue(value)) return false;
                    // "4:3" yields DisplayAspect._4_3.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws InvalidOperationException for any other aspect text.
                /// </summary>
                public static DisplayAspect TypeValue
                {
                    get
                    {
                        DisplayAspect ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the ToAlias text for the aspect.
                /// </summary>
                public static void SetValue(DisplayAspect value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw write with no check against the two texts.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Video.Aspect, DisplayAspect> GetAccessor() { return new Accessor<P1.Video.Aspect, DisplayAspect>(); }
                /// <summary>
                /// The path of the aspect item.
                /// </summary>
                public static string Key = "P1/Video/Aspect";
                public static int SettingLevel = 100;
                /// <summary>
                /// The enum names replace the colon with an underscore and add a leading one.
                /// </summary>
                private static Dictionary<DisplayAspect, string> _table = new Dictionary<DisplayAspect, string>() {
                    { DisplayAspect._4_3, "4:3" },
                    { DisplayAspect._16_9, "16:9" },
                };
            }

            /// <summary>
            /// The still image mode, stored as "Frame" or "Field".
            /// </summary>
            public class StillImage
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// An exact match against "Frame" or "Field".
                /// </summary>
                public static bool TryParse(string value, out PauseField key)
                {
                    // default(PauseField) is left in key on failure.
                    key = default(PauseField);
                    if (!_table.ContainsValue(value)) return false;
                    // Picks PauseField.Frame or PauseField.Field by text.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// The type is PauseField while the class is StillImage, but the value still comes
                /// from P1/Video/StillImage.
                /// </summary>
                public static PauseField TypeValue
                {
                    get
                    {
                        PauseField ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the alias of the PauseField value.
                /// </summary>
                public static void SetValue(PauseField value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// Stores the raw text without a check.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Video.StillImage, PauseField> GetAccessor() { return new Accessor<P1.Video.StillImage, PauseField>(); }
                /// <summary>
                /// The path of the still image item.
                /// </summary>
                public static string Key = "P1/Video/StillImage";
                public static int SettingLevel = 100;
                /// <summary>
                /// Two entries whose names match their enum members.
                /// </summary>
                private static Dictionary<PauseField, string> _table = new Dictionary<PauseField, string>() {
                    { PauseField.Frame, "Frame" },
                    { PauseField.Field, "Field" },
                };
            }

            /// <summary>
            /// The scaling method, stored as "Bars", "Crop" or "Stretch".
            /// </summary>
            public class ScalingMethod
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Only those three texts parse, and case matters.
                /// </summary>
                public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                {
                    // Qualified with Third.Config because ScalingMethod alone means this nested
                    // class.
                    key = default(Third.Config.ScalingMethod);
                    if (!_table.ContainsValue(value)) return false;
                    // Selects the enum value matching the text among the three pairs.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws when the stored text is not one of the three methods.
                /// </summary>
                public static Third.Config.ScalingMethod TypeValue
                {
                    get
                    {
                        Third.Config.ScalingMethod ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the ToAlias text of the method.
                /// </summary>
                public static void SetValue(Third.Config.ScalingMethod value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw text write, unchecked against the three names.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<P1.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                /// <summary>
                /// The path of the scaling item.
                /// </summary>
                public static string Key = "P1/Video/ScalingMethod";
                public static int SettingLevel = 100;
                /// <summary>
                /// Three entries whose texts equal the member names.
                /// </summary>
                private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>() {
                    { Third.Config.ScalingMethod.Bars, "Bars" },
                    { Third.Config.ScalingMethod.Crop, "Crop" },
                    { Third.Config.ScalingMethod.Stretch, "Stretch" },
                };
            }

            /// <summary>
            /// A color stored as text, with an int setter as well as a string one.
            /// </summary>
            public class PauseColor
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// The int is written as decimal text by int.ToString, so 255 becomes "255".
                /// </summary>
                public static void SetValue(int value) { Item.Value = value.ToString(); }
                /// <summary>
                /// Preformatted text is stored without conversion.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Video.PauseColor> GetAccessor() { return new Accessor<P1.Video.PauseColor>(); }
                /// <summary>
                /// The path of the pause color item.
                /// </summary>
                public static string Key = "P1/Video/PauseColor";
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// An autoplay switch stored as "On" or "Off".
            /// </summary>
            public class AutoPlay
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Only "On" and "Off" succeed.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    // default(ToggleState) is left in key on failure.
                    key = default(ToggleState);
                    if (!_table.ContainsValue(value)) return false;
                    // Returns ToggleState.On for "On" and ToggleState.Off for "Off".
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for text other than "On" or "Off".
                /// </summary>
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the ToAlias text of the toggle.
                /// </summary>
                public static void SetValue(ToggleState value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw write with no check.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Video.AutoPlay, ToggleState> GetAccessor() { return new Accessor<P1.Video.AutoPlay, ToggleState>(); }
                /// <summary>
                /// The path of the autoplay item.
                /// </summary>
                public static string Key = "P1/Video/AutoPlay";
                public static int SettingLevel = 100;
                /// <summary>
                /// The usual two-entry ToggleState table.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
            }

            /// <summary>
            /// The bit depth, stored as "8" or "10".
            /// </summary>
            public class YUVDepth
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Digits only: "10" parses, while "10bit" or " 10" do not.
                /// </summary>
                public static bool TryParse(string value, out Third.Config.YUVDepth key)
                {
                    // Qualified with the namespace because YUVDepth here would mean this class.
                    key = default(Third.Config.YUVDepth);
                    if (!_table.ContainsValue(value)) return false;
                    // "8" yields YUVDepth._8 and "10" yields YUVDepth._10.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for depths other than "8" or "10", such as "12".
                /// </summary>
                public static Third.Config.YUVDepth TypeValue
                {
                    get
                    {
                        Third.Config.YUVDepth ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the depth's ToAlias text.
                /// </summary>
                public static void SetValue(Third.Config.YUVDepth value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw text write, so "12" is accepted here and rejected by TypeValue.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<P1.Video.YUVDepth, Third.Config.YUVDepth>(); }
                /// <summary>
                /// The path of the depth item.
                /// </summary>
                public static string Key = "P1/Video/YUVDepth";
                public static int SettingLevel = 100;
                /// <summary>
                /// The enum names need a leading underscore because they start with digits.
                /// </summary>
                private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>() {
                    { Third.Config.YUVDepth._8, "8" },
                    { Third.Config.YUVDepth._10, "10" },
                };
            }
        }

        /// <summary>
        /// オーディオ
        /// </summary>

        public class Audio
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// The accessor for Audio: the Gain subgroup plus three enum settings.
            /// </summary>
            public static P1.Audio.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The prefix of Gain and of the three monitor items.
            /// </summary>
            public static string Key = "P1/Audio";
            /// <summary>
            /// Gain returns a GroupAccessor, and the other three return typed Accessors.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.Audio>
            {
                /// <summary>ゲイン</summary>
                public P1.Audio.Gain.GroupAccessor Gain { get { return new P1.Audio.Gain.GroupAccessor(); } }

                /// <summary>モニター出力</summary>
                public Accessor<P1.Audio.MonitorOut, AudioMonitorOutputChannel> MonitorOut { get { return new Accessor<P1.Audio.MonitorOut, AudioMonitorOutputChannel>(); } }

                /// <summary>表示範囲</summary>
                public Accessor<P1.Audio.DisplayScale, AudioMonitorDisplayScale> DisplayScale { get { return new Accessor<P1.Audio.DisplayScale, AudioMonitorDisplayScale>(); } }

                /// <summary>表示チャンネル</summary>
                public Accessor<P1.Audio.DisplayChannels, AudioMonitorDisplayChannels> DisplayChannels { get { return new Accessor<P1.Audio.DisplayChannels, AudioMonitorDisplayChannels>(); } }

            }


            /// <summary>
            /// ゲイン
            /// </summary>

            public class Gain
            {
                /// <summary>
                /// グループ情報を取得します
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// The accessor for Gain's sixteen numbered items.
                /// </summary>
                public static P1.Audio.Gain.GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// The parent path. Item n lives at "P1/Audio/Gain/n" for n from 0 to 15.
                /// </summary>
                public static string Key = "P1/Audio/Gain";
                /// <summary>
                /// Sixteen properties, _0 through _15, each a single-argument accessor for the
                /// matching class.
                /// </summary>
                public class GroupAccessor : GroupAccessor<P1.Audio.Gain>
                {
                    /// <summary>0</summary>
                    public Accessor<P1.Audio.Gain._0> _0 { get { return new Accessor<P1.Audio.Gain._0>(); } }

                    /// <summary>1</summary>
                    public Accessor<P1.Audio.Gain._1> _1 { get { return new Accessor<P1.Audio.Gain._1>(); } }

                    /// <summary>2</summary>
                    public Accessor<P1.Audio.Gain._2> _2 { get { return new Accessor<P1.Audio.Gain._2>(); } }

                    /// <summary>3</summary>
                    public Accessor<P1.Audio.Gain._3> _3 { get { return new Accessor<P1.Audio.Gain._3>(); } }

                    /// <summary>4</summary>
                    public Accessor<P1.Audio.Gain._4> _4 { get { return new Accessor<P1.Audio.Gain._4>(); } }

                    /// <summary>5</summary>
                    public Accessor<P1.Audio.Gain._5> _5 { get { return new Accessor<P1.Audio.Gain._5>(); } }

                    /// <summary>6</summary>
                    public Accessor<P1.Audio.Gain._6> _6 { get { return new Accessor<P1.Audio.Gain._6>(); } }

                    /// <summary>7</summary>
                    public Accessor<P1.Audio.Gain._7> _7 { get { return new Accessor<P1.Audio.Gain._7>(); } }

                    /// <summary>8</summary>
                    public Accessor<P1.Audio.Gain._8> _8 { get { return new Accessor<P1.Audio.Gain._8>(); } }

                    /// <summary>9</summary>
                    public Accessor<P1.Audio.Gain._9> _9 { get { return new Accessor<P1.Audio.Gain._9>(); } }

                    /// <summary>10</summary>
                    public Accessor<P1.Audio.Gain._10> _10 { get { return new Accessor<P1.Audio.Gain._10>(); } }

                    /// <summary>11</summary>
                    public Accessor<P1.Audio.Gain._11> _11 { get { return new Accessor<P1.Audio.Gain._11>(); } }

                    /// <summary>12</summary>
                    public Accessor<P1.Audio.Gain._12> _12 { get { return new Accessor<P1.Audio.Gain._12>(); } }

                    /// <summary>13</summary>
                    public Accessor<P1.Audio.Gain._13> _13 { get { return new Accessor<P1.Audio.Gain._13>(); } }

                    /// <summary>14</summary>
                    public Accessor<P1.Audio.Gain._14> _14 { get { return new Accessor<P1.Audio.Gain._14>(); } }

                    /// <summary>15</summary>
                    public Accessor<P1.Audio.Gain._15> _15 { get { return new Accessor<P1.Audio.Gain._15>(); } }

                }


                /// <summary>
                /// Gain item 0, stored as text and set from either an int or a string.
                /// </summary>
                public class _0
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// 12 is written as "12". No range is enforced.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._0> GetAccessor() { return new Accessor<P1.Audio.Gain._0>(); }
                    /// <summary>
                    /// The path ends in the bare digit. The class name adds an underscore only
                    /// because C# requires it.
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/0";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 1, with the same members as item 0 but its own key.
                /// </summary>
                public class _1
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._1> GetAccessor() { return new Accessor<P1.Audio.Gain._1>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/1".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/1";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 2.
                /// </summary>
                public class _2
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._2> GetAccessor() { return new Accessor<P1.Audio.Gain._2>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/2".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/2";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 3.
                /// </summary>
                public class _3
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._3> GetAccessor() { return new Accessor<P1.Audio.Gain._3>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/3".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/3";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 4.
                /// </summary>
                public class _4
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._4> GetAccessor() { return new Accessor<P1.Audio.Gain._4>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/4".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/4";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 5.
                /// </summary>
                public class _5
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._5> GetAccessor() { return new Accessor<P1.Audio.Gain._5>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/5".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/5";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 6.
                /// </summary>
                public class _6
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._6> GetAccessor() { return new Accessor<P1.Audio.Gain._6>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/6".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/6";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 7.
                /// </summary>
                public class _7
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._7> GetAccessor() { return new Accessor<P1.Audio.Gain._7>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/7".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/7";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 8.
                /// </summary>
                public class _8
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._8> GetAccessor() { return new Accessor<P1.Audio.Gain._8>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/8".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/8";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 9.
                /// </summary>
                public class _9
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._9> GetAccessor() { return new Accessor<P1.Audio.Gain._9>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/9".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/9";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 10, the first with a two-digit segment.
                /// </summary>
                public class _10
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._10> GetAccessor() { return new Accessor<P1.Audio.Gain._10>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/10".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/10";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 11.
                /// </summary>
                public class _11
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._11> GetAccessor() { return new Accessor<P1.Audio.Gain._11>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/11".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/11";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 12.
                /// </summary>
                public class _12
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._12> GetAccessor() { return new Accessor<P1.Audio.Gain._12>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/12".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/12";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 13.
                /// </summary>
                public class _13
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._13> GetAccessor() { return new Accessor<P1.Audio.Gain._13>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/13".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/13";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 14.
                /// </summary>
                public class _14
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._14> GetAccessor() { return new Accessor<P1.Audio.Gain._14>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/14".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/14";
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Gain item 15, the last of the sixteen.
                /// </summary>
                public class _15
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Audio.Gain._15> GetAccessor() { return new Accessor<P1.Audio.Gain._15>(); }
                    /// <summary>
                    /// Resolves to "P1/Audio/Gain/15".
                    /// </summary>
                    public static string Key = "P1/Audio/Gain/15";
                    public static int SettingLevel = 100;
                }
            }

            /// <summary>
            /// The monitor output channel pair, stored as one of "1+2" through "15+16".
            /// </summary>
            public class MonitorOut
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// The plus sign is part of the text: "3+4" parses, while "3-4" or "3 + 4" do not.
                /// </summary>
                public static bool TryParse(string value, out AudioMonitorOutputChannel key)
                {
                    // default(AudioMonitorOutputChannel) is left in key on failure.
                    key = default(AudioMonitorOutputChannel);
                    if (!_table.ContainsValue(value)) return false;
                    // Scans eight pairs. "9+10" yields AudioMonitorOutputChannel._9_10.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for any text outside the eight pairs, such as "17+18".
                /// </summary>
                public static AudioMonitorOutputChannel TypeValue
                {
                    get
                    {
                        AudioMonitorOutputChannel ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the ToAlias text of the channel pair.
                /// </summary>
                public static void SetValue(AudioMonitorOutputChannel value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw text write.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Audio.MonitorOut, AudioMonitorOutputChannel> GetAccessor() { return new Accessor<P1.Audio.MonitorOut, AudioMonitorOutputChannel>(); }
                /// <summary>
                /// The path of the audio monitor output item. P1/MonitorOut is a different group.
                /// </summary>
                public static string Key = "P1/Audio/MonitorOut";
                public static int SettingLevel = 100;
                /// <summary>
                /// Eight consecutive pairs covering channels 1 to 16.
                /// </summary>
                private static Dictionary<AudioMonitorOutputChannel, string> _table = new Dictionary<AudioMonitorOutputChannel, string>() {
                    { AudioMonitorOutputChannel._1_2, "1+2" },
                    { AudioMonitorOutputChannel._3_4, "3+4" },
                    { AudioMonitorOutputChannel._5_6, "5+6" },
                    { AudioMonitorOutputChannel._7_8, "7+8" },
                    { AudioMonitorOutputChannel._9_10, "9+10" },
                    { AudioMonitorOutputChannel._11_12, "11+12" },
                    { AudioMonitorOutputChannel._13_14, "13+14" },
                    { AudioMonitorOutputChannel._15_16, "15+16" },
                };
            }

            /// <summary>
            /// The meter scale, stored as "Peak0" or "Ref0".
            /// </summary>
            public class DisplayScale
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// The exact texts "Peak0" and "Ref0" only, so "peak0" fails.
                /// </summary>
                public static bool TryParse(string value, out AudioMonitorDisplayScale key)
                {
                    // default(AudioMonitorDisplayScale) is left in key on failure.
                    key = default(AudioMonitorDisplayScale);
                    if (!_table.ContainsValue(value)) return false;
                    // Maps the text to its scale member.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for any other text.
                /// </summary>
                public static AudioMonitorDisplayScale TypeValue
                {
                    get
                    {
                        AudioMonitorDisplayScale ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the scale's alias text.
                /// </summary>
                public static void SetValue(AudioMonitorDisplayScale value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw write.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Audio.DisplayScale, AudioMonitorDisplayScale> GetAccessor() { return new Accessor<P1.Audio.DisplayScale, AudioMonitorDisplayScale>(); }
                /// <summary>
                /// The path of the display scale item.
                /// </summary>
                public static string Key = "P1/Audio/DisplayScale";
                public static int SettingLevel = 100;
                /// <summary>
                /// Two entries named like their members.
                /// </summary>
                private static Dictionary<AudioMonitorDisplayScale, string> _table = new Dictionary<AudioMonitorDisplayScale, string>() {
                    { AudioMonitorDisplayScale.Peak0, "Peak0" },
                    { AudioMonitorDisplayScale.Ref0, "Ref0" },
                };
            }

            /// <summary>
            /// The displayed channel range, stored as "1-8" or "9-16".
            /// </summary>
            public class DisplayChannels
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// The hyphen is literal: "1-8" parses, and the same text with an en dash does not.
                /// </summary>
                public static bool TryParse(string value, out AudioMonitorDisplayChannels key)
                {
                    // default(AudioMonitorDisplayChannels) is left in key on failure.
                    key = default(AudioMonitorDisplayChannels);
                    if (!_table.ContainsValue(value)) return false;
                    // "9-16" yields AudioMonitorDisplayChannels._9_minus_16.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for any range other than the two listed.
                /// </summary>
                public static AudioMonitorDisplayChannels TypeValue
                {
                    get
                    {
                        AudioMonitorDisplayChannels ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the alias text of the range.
                /// </summary>
                public static void SetValue(AudioMonitorDisplayChannels value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw text write.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Audio.DisplayChannels, AudioMonitorDisplayChannels> GetAccessor() { return new Accessor<P1.Audio.DisplayChannels, AudioMonitorDisplayChannels>(); }
                /// <summary>
                /// The path of the displayed channels item.
                /// </summary>
                public static string Key = "P1/Audio/DisplayChannels";
                public static int SettingLevel = 100;
                /// <summary>
                /// The enum names spell the hyphen as "_minus_".
                /// </summary>
                private static Dictionary<AudioMonitorDisplayChannels, string> _table = new Dictionary<AudioMonitorDisplayChannels, string>() {
                    { AudioMonitorDisplayChannels._1_minus_8, "1-8" },
                    { AudioMonitorDisplayChannels._9_minus_16, "9-16" },
                };
            }
        }

        /// <summary>
        /// リモート
        /// </summary>

        public class Remote
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// The accessor for Remote, whose one child is LocalOperation.
            /// </summary>
            public static P1.Remote.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The prefix of the local operation item.
            /// </summary>
            public static string Key = "P1/Remote";
            /// <summary>
            /// A single ToggleState property.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.Remote>
            {
                /// <summary>ローカル操作</summary>
                public Accessor<P1.Remote.LocalOperation, ToggleState> LocalOperation { get { return new Accessor<P1.Remote.LocalOperation, ToggleState>(); } }

            }


            /// <summary>
            /// An on/off item at P1/Remote/LocalOperation.
            /// </summary>
            public class LocalOperation
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Accepts only "On" and "Off".
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    // default(ToggleState) is left in key when parsing fails.
                    key = default(ToggleState);
                    if (!_table.ContainsValue(value)) return false;
                    // Selects the matching toggle.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for text other than "On" or "Off".
                /// </summary>
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the ToAlias text of the toggle.
                /// </summary>
                public static void SetValue(ToggleState value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw write.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Remote.LocalOperation, ToggleState> GetAccessor() { return new Accessor<P1.Remote.LocalOperation, ToggleState>(); }
                /// <summary>
                /// The path of the local operation item.
                /// </summary>
                public static string Key = "P1/Remote/LocalOperation";
                public static int SettingLevel = 100;
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
            }
        }

        /// <summary>
        /// モニター出力
        /// </summary>

        public class MonitorOut
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// The accessor for P1/MonitorOut, which is distinct from P1/Audio/MonitorOut.
            /// </summary>
            public static P1.MonitorOut.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The prefix of PlaylistRemainTC.
            /// </summary>
            public static string Key = "P1/MonitorOut";
            /// <summary>
            /// One enum-typed property.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.MonitorOut>
            {
                /// <summary>プレイリスト残り時間</summary>
                public Accessor<P1.MonitorOut.PlaylistRemainTC, PlaylistRemainTimecode> PlaylistRemainTC { get { return new Accessor<P1.MonitorOut.PlaylistRemainTC, PlaylistRemainTimecode>(); } }

            }


            /// <summary>
            /// The remaining-time mode, stored as "Event" or "Total".
            /// </summary>
            public class PlaylistRemainTC
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// The exact texts "Event" and "Total" only.
                /// </summary>
                public static bool TryParse(string value, out PlaylistRemainTimecode key)
                {
                    // default(PlaylistRemainTimecode) is left in key on failure.
                    key = default(PlaylistRemainTimecode);
                    if (!_table.ContainsValue(value)) return false;
                    // Finds Event or Total by text.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for any other text.
                /// </summary>
                public static PlaylistRemainTimecode TypeValue
                {
                    get
                    {
                        PlaylistRemainTimecode ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the ToAlias text of the mode.
                /// </summary>
                public static void SetValue(PlaylistRemainTimecode value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw write.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.MonitorOut.PlaylistRemainTC, PlaylistRemainTimecode> GetAccessor() { return new Accessor<P1.MonitorOut.PlaylistRemainTC, PlaylistRemainTimecode>(); }
                /// <summary>
                /// The path of the remaining timecode item.
                /// </summary>
                public static string Key = "P1/MonitorOut/PlaylistRemainTC";
                public static int SettingLevel = 100;
                /// <summary>
                /// Two entries named like their members.
                /// </summary>
                private static Dictionary<PlaylistRemainTimecode, string> _table = new Dictionary<PlaylistRemainTimecode, string>() {
                    { PlaylistRemainTimecode.Event, "Event" },
                    { PlaylistRemainTimecode.Total, "Total" },
                };
            }
        }

        /// <summary>
        /// プリロール
        /// </summary>

        public class Preroll
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// The accessor for Preroll, whose one child is Mode.
            /// </summary>
            public static P1.Preroll.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The prefix of Preroll/Mode.
            /// </summary>
            public static string Key = "P1/Preroll";
            public class GroupAccessor : GroupAccessor<P1.Preroll>
            {
                /// <summary>モード</summary>
                public Accessor<P1.Preroll.Mode, ToggleState> Mode { get { return new Accessor<P1.Preroll.Mode, ToggleState>(); } }

            }


            /// <summary>
            /// An on/off mode for preroll, stored as "On" or "Off".
            /// </summary>
            public class Mode
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Only an exact "On" or "Off" parses.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    // default(ToggleState) is left in key on failure.
                    key = default(ToggleState);
                    if (!_table.ContainsValue(value)) return false;
                    // Picks the toggle paired with the text.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for text other than "On" or "Off".
                /// </summary>
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the ToAlias text of the toggle.
                /// </summary>
                public static void SetValue(ToggleState value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw text write.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Preroll.Mode, ToggleState> GetAccessor() { return new Accessor<P1.Preroll.Mode, ToggleState>(); }
                /// <summary>
                /// The path of the preroll mode item.
                /// </summary>
                public static string Key = "P1/Preroll/Mode";
                public static int SettingLevel = 100;
                /// <summary>
                /// The usual ToggleState pairs.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
            }
        }

        /// <summary>
        /// ポストロール
        /// </summary>

        public class Postroll
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// The accessor for Postroll, with a ToggleState Mode and a numeric Time.
            /// </summary>
            public static P1.Postroll.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The prefix of Postroll/Mode and Postroll/Time.
            /// </summary>
            public static string Key = "P1/Postroll";
            /// <summary>
            /// Mode is typed, while Time uses a single-argument accessor.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.Postroll>
            {
                /// <summary>モード</summary>
                public Accessor<P1.Postroll.Mode, ToggleState> Mode { get { return new Accessor<P1.Postroll.Mode, ToggleState>(); } }

                /// <summary>時間</summary>
                public Accessor<P1.Postroll.Time> Time { get { return new Accessor<P1.Postroll.Time>(); } }

            }


            /// <summary>
            /// An on/off mode for postroll, stored as "On" or "Off".
            /// </summary>
            public class Mode
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// 候補リストを取得します
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Only "On" and "Off" succeed.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    // default(ToggleState) is left in key on failure.
                    key = default(ToggleState);
                    if (!_table.ContainsValue(value)) return false;
                    // Selects the matching toggle.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for text other than "On" or "Off".
                /// </summary>
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState ret;
                        if (!TryParse(Value, out ret))
                            throw new InvalidOperationException("No typed value for " + Value);
                        return ret;
                    }
                }
                /// <summary>
                /// Writes the ToAlias text of the toggle.
                /// </summary>
                public static void SetValue(ToggleState value)
                {
                    Item.Value = value.ToAlias();
                }
                /// <summary>
                /// A raw text write.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Postroll.Mode, ToggleState> GetAccessor() { return new Accessor<P1.Postroll.Mode, ToggleState>(); }
                /// <summary>
                /// The path of the postroll mode item.
                /// </summary>
                public static string Key = "P1/Postroll/Mode";
                public static int SettingLevel = 100;
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
            }

            /// <summary>
            /// A time value stored as text and set from an int or a string.
            /// </summary>
            public class Time
            {
                /// <summary>
                /// 値を取得します
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                /// <summary>
                /// アイテム情報を取得します
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Formats the int, so 30 is stored as "30".
                /// </summary>
                public static void SetValue(int value) { Item.Value = value.ToString(); }
                /// <summary>
                /// Stores the text as given.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<P1.Postroll.Time> GetAccessor() { return new Accessor<P1.Postroll.Time>(); }
                /// <summary>
                /// The path of the postroll time item.
                /// </summary>
                public static string Key = "P1/Postroll/Time";
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// NDI
        /// </summary>

        public class Ndi
        {
            /// <summary>
            /// グループ情報を取得します
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// The accessor for Ndi, whose only child is the Output subgroup.
            /// </summary>
            public static P1.Ndi.GroupAccessor GetAccessor() { return new GroupAccessor(); }
            /// <summary>
            /// The prefix of everything under Ndi/Output.
            /// </summary>
            public static string Key = "P1/Ndi";
            /// <summary>
            /// One subgroup property, so leaves are reached through Ndi.Output.
            /// </summary>
            public class GroupAccessor : GroupAccessor<P1.Ndi>
            {
                /// <summary>出力</summary>
                public P1.Ndi.Output.GroupAccessor Output { get { return new P1.Ndi.Output.GroupAccessor(); } }

            }


            /// <summary>
            /// 出力
            /// </summary>

            public class Output
            {
                /// <summary>
                /// グループ情報を取得します
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// The accessor for Output, which has two toggles and two items without a value
                /// type.
                /// </summary>
                public static P1.Ndi.Output.GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// The prefix of AvailableCount, Preview, SourceName and MonitorOutput.
                /// </summary>
                public static string Key = "P1/Ndi/Output";
                /// <summary>
                /// Preview and MonitorOutput are typed with ToggleState, while AvailableCount and
                /// SourceName are not.
                /// </summary>
                public class GroupAccessor : GroupAccessor<P1.Ndi.Output>
                {
                    /// <summary>利用可能な出力数</summary>
                    public Accessor<P1.Ndi.Output.AvailableCount> AvailableCount { get { return new Accessor<P1.Ndi.Output.AvailableCount>(); } }

                    /// <summary>プレビュースイッチ</summary>
                    public Accessor<P1.Ndi.Output.Preview, ToggleState> Preview { get { return new Accessor<P1.Ndi.Output.Preview, ToggleState>(); } }

                    /// <summary>送信名</summary>
                    public Accessor<P1.Ndi.Output.SourceName> SourceName { get { return new Accessor<P1.Ndi.Output.SourceName>(); } }

                    /// <summary>モニタースイッチ</summary>
                    public Accessor<P1.Ndi.Output.MonitorOutput, ToggleState> MonitorOutput { get { return new Accessor<P1.Ndi.Output.MonitorOutput, ToggleState>(); } }

                }


                /// <summary>
                /// A count stored as text and set from an int or a string.
                /// </summary>
                public class AvailableCount
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// Formats the int, so 2 is stored as "2".
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    /// <summary>
                    /// Stores the text unchanged.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Ndi.Output.AvailableCount> GetAccessor() { return new Accessor<P1.Ndi.Output.AvailableCount>(); }
                    /// <summary>
                    /// The path of the available count item.
                    /// </summary>
                    public static string Key = "P1/Ndi/Output/AvailableCount";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// A toggle stored as "On" or "Off". It shares its class name with P1.Preview but
                /// has its own key.
                /// </summary>
                public class Preview
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// 候補リストを取得します
                    /// </summary>
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Only an exact "On" or "Off" parses.
                    /// </summary>
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // default(ToggleState) is left in key on failure.
                        key = default(ToggleState);
                        if (!_table.ContainsValue(value)) return false;
                        // Finds the toggle paired with the text.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// Throws for text other than "On" or "Off".
                    /// </summary>
                    public static ToggleState TypeValue
                    {
                        get
                        {
                            ToggleState ret;
                            if (!TryParse(Value, out ret))
                                throw new InvalidOperationException("No typed value for " + Value);
                            return ret;
                        }
                    }
                    /// <summary>
                    /// Writes the ToAlias text of the toggle.
                    /// </summary>
                    public static void SetValue(ToggleState value)
                    {
                        Item.Value = value.ToAlias();
                    }
                    /// <summary>
                    /// A raw text write.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Ndi.Output.Preview, ToggleState> GetAccessor() { return new Accessor<P1.Ndi.Output.Preview, ToggleState>(); }
                    /// <summary>
                    /// The path of this NDI preview toggle.
                    /// </summary>
                    public static string Key = "P1/Ndi/Output/Preview";
                    public static int SettingLevel = 100;
                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
                }

                /// <summary>
                /// A free-text name with only string reads and writes.
                /// </summary>
                public class SourceName
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// Stores the name unchanged. Its format is not checked here.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Ndi.Output.SourceName> GetAccessor() { return new Accessor<P1.Ndi.Output.SourceName>(); }
                    /// <summary>
                    /// The path of the source name item.
                    /// </summary>
                    public static string Key = "P1/Ndi/Output/SourceName";
                    public static int SettingLevel = 100;
                }


                /// <summary>
                /// A toggle stored as "On" or "Off".
                /// </summary>
                public class MonitorOutput
                {
                    /// <summary>
                    /// 値を取得します
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// アイテム情報を取得します
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// 候補リストを取得します
                    /// </summary>
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Only an exact "On" or "Off" parses.
                    /// </summary>
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // default(ToggleState) is left in key on failure.
                        key = default(ToggleState);
                        if (!_table.ContainsValue(value)) return false;
                        // Finds the toggle paired with the text.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// Throws for text other than "On" or "Off".
                    /// </summary>
                    public static ToggleState TypeValue
                    {
                        get
                        {
                            ToggleState ret;
                            if (!TryParse(Value, out ret))
                                throw new InvalidOperationException("No typed value for " + Value);
                            return ret;
                        }
                    }
                    /// <summary>
                    /// Writes the ToAlias text of the toggle.
                    /// </summary>
                    public static void SetValue(ToggleState value)
                    {
                        Item.Value = value.ToAlias();
                    }
                    /// <summary>
                    /// A raw text write.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<P1.Ndi.Output.MonitorOutput, ToggleState> GetAccessor() { return new Accessor<P1.Ndi.Output.MonitorOutput, ToggleState>(); }
                    /// <summary>
                    /// The path of the NDI monitor output toggle.
                    /// </summary>
                    public static string Key = "P1/Ndi/Output/MonitorOutput";
                    public static int SettingLevel = 100;
                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
                }
            }
        }

        /// <summary>
        /// 制御モード
        /// </summary>
        public class ControlMode
        {
            /// <summary>
            /// 値を取得します
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            /// <summary>
            /// アイテム情報を取得します
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// 候補リストを取得します
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Accepts "Local" or "Remote" exactly.
            /// </summary>
            public static bool TryParse(string value, out PlayerControlMode key)
            {
                // default(PlayerControlMode) is left in key on failure.
                key = default(PlayerControlMode);
                if (!_table.ContainsValue(value)) return false;
                // Picks the mode paired with the text.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws when the stored text is not "Local" or "Remote".
            /// </summary>
            public static PlayerControlMode TypeValue
            {
                get
                {
                    PlayerControlMode ret;
                    if (!TryParse(Value, out ret))
                        throw new InvalidOperationException("No typed value for " + Value);
                    return ret;
                }
            }
            /// <summary>
            /// Writes the ToAlias text of the mode.
            /// </summary>
            public static void SetValue(PlayerControlMode value)
            {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// A raw text write.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<P1.ControlMode, PlayerControlMode> GetAccessor() { return new Accessor<P1.ControlMode, PlayerControlMode>(); }
            /// <summary>
            /// The path of the control mode item, directly under P1.
            /// </summary>
            public static string Key = "P1/ControlMode";
            public static int SettingLevel = 100;
            /// <summary>
            /// Two entries named like their members.
            /// </summary>
            private static Dictionary<PlayerControlMode, string> _table = new Dictionary<PlayerControlMode, string>() {
                    { PlayerControlMode.Local, "Local" },
                    { PlayerControlMode.Remote, "Remote" },
                };
        }

        /// <summary>
        /// 設定フォーム
        /// </summary>
        public class SettingForm
        {
            /// <summary>
            /// 値を取得します
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            /// <summary>
            /// アイテム情報を取得します
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// Stores the text as given. This setting has no table and no typed getter.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<P1.SettingForm> GetAccessor() { return new Accessor<P1.SettingForm>(); }
            /// <summary>
            /// The path of the setting form item.
            /// </summary>
            public static string Key = "P1/SettingForm";
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// 表示モード
        /// </summary>
        public class DisplayMode
        {
            /// <summary>
            /// 値を取得します
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            /// <summary>
            /// アイテム情報を取得します
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// 候補リストを取得します
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Accepts "Clip" or "Playlist" exactly.
            /// </summary>
            public static bool TryParse(string value, out PlayerDisplayMode key)
            {
                // default(PlayerDisplayMode) is left in key on failure.
                key = default(PlayerDisplayMode);
                if (!_table.ContainsValue(value)) return false;
                // Picks the mode paired with the text.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws when the stored text is not "Clip" or "Playlist".
            /// </summary>
            public static PlayerDisplayMode TypeValue
            {
                get
                {
                    PlayerDisplayMode ret;
                    if (!TryParse(Value, out ret))
                        throw new InvalidOperationException("No typed value for " + Value);
                    return ret;
                }
            }
            /// <summary>
            /// Writes the ToAlias text of the mode.
            /// </summary>
            public static void SetValue(PlayerDisplayMode value)
            {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// A raw text write.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<P1.DisplayMode, PlayerDisplayMode> GetAccessor() { return new Accessor<P1.DisplayMode, PlayerDisplayMode>(); }
            /// <summary>
            /// The path of the display mode item.
            /// </summary>
            public static string Key = "P1/DisplayMode";
            public static int SettingLevel = 100;
            /// <summary>
            /// Two entries named like their members.
            /// </summary>
            private static Dictionary<PlayerDisplayMode, string> _table = new Dictionary<PlayerDisplayMode, string>() {
                    { PlayerDisplayMode.Clip, "Clip" },
                    { PlayerDisplayMode.Playlist, "Playlist" },
                };
        }

        /// <summary>
        /// ループ再生
        /// </summary>
        public class LoopPlay
        {
            /// <summary>
            /// 値を取得します
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            /// <summary>
            /// アイテム情報を取得します
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// 候補リストを取得します
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Only "On" and "Off" parse.
            /// </summary>
            public static bool TryParse(string value, out ToggleState key)
            {
                // default(ToggleState) is left in key on failure.
                key = default(ToggleState);
                if (!_table.ContainsValue(value)) return false;
                // Selects the toggle.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws for text other than "On" or "Off".
            /// </summary>
            public static ToggleState TypeValue
            {
                get
                {
                    ToggleState ret;
                    if (!TryParse(Value, out ret))
                        throw new InvalidOperationException("No typed value for " + Value);
                    return ret;
                }
            }
            /// <summary>
            /// Writes the ToAlias text of the toggle.
            /// </summary>
            public static void SetValue(ToggleState value)
            {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// A raw text write.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<P1.LoopPlay, ToggleState> GetAccessor() { return new Accessor<P1.LoopPlay, ToggleState>(); }
            /// <summary>
            /// The path of the loop play item.
            /// </summary>
            public static string Key = "P1/LoopPlay";
            public static int SettingLevel = 100;
            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
        }

        /// <summary>
        /// E to E
        /// </summary>
        public class EtoE
        {
            /// <summary>
            /// 値を取得します
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            /// <summary>
            /// アイテム情報を取得します
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// 候補リストを取得します
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Only "On" and "Off" parse.
            /// </summary>
            public static bool TryParse(string value, out ToggleState key)
            {
                // default(ToggleState) is left in key on failure.
                key = default(ToggleState);
                if (!_table.ContainsValue(value)) return false;
                // Selects the toggle.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws for text other than "On" or "Off".
            /// </summary>
            public static ToggleState TypeValue
            {
                get
                {
                    ToggleState ret;
                    if (!TryParse(Value, out ret))
                        throw new InvalidOperationException("No typed value for " + Value);
                    return ret;
                }
            }
            /// <summary>
            /// Writes the ToAlias text of the toggle.
            /// </summary>
            public static void SetValue(ToggleState value)
            {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// A raw text write.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<P1.EtoE, ToggleState> GetAccessor() { return new Accessor<P1.EtoE, ToggleState>(); }
            /// <summary>
            /// The path of the EtoE item.
            /// </summary>
            public static string Key = "P1/EtoE";
            public static int SettingLevel = 100;
            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
        }

        /// <summary>
        /// ロック
        /// </summary>
        public class Lock
        {
            /// <summary>
            /// 値を取得します
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            /// <summary>
            /// アイテム情報を取得します
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// 候補リストを取得します
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Only "On" and "Off" parse.
            /// </summary>
            public static bool TryParse(string value, out ToggleState key)
            {
                // default(ToggleState) is left in key on failure.
                key = default(ToggleState);
                if (!_table.ContainsValue(value)) return false;
                // Selects the toggle.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws for text other than "On" or "Off".
            /// </summary>
            public static ToggleState TypeValue
            {
                get
                {
                    ToggleState ret;
                    if (!TryParse(Value, out ret))
                        throw new InvalidOperationException("No typed value for " + Value);
                    return ret;
                }
            }
            /// <summary>
            /// Writes the ToAlias text of the toggle.
            /// </summary>
            public static void SetValue(ToggleState value)
            {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// A raw text write.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<P1.Lock, ToggleState> GetAccessor() { return new Accessor<P1.Lock, ToggleState>(); }
            /// <summary>
            /// The path of the lock item.
            /// </summary>
            public static string Key = "P1/Lock";
            public static int SettingLevel = 100;
            private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
        }

        /// <summary>
        /// リモートコントロール
        /// </summary>
        public class RemoteControl
        {
            /// <summary>
            /// 値を取得します
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            /// <summary>
            /// アイテム情報を取得します
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// 候補リストを取得します
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// The texts differ from the member names: "BVW" matches and "Bvw" does not, and "TC
            /// Chase" includes a space.
            /// </summary>
            public static bool TryParse(string value, out PlayerRemoteControlProtocol key)
            {
                // default(PlayerRemoteControlProtocol) is left in key on failure.
                key = default(PlayerRemoteControlProtocol);
                if (!_table.ContainsValue(value)) return false;
                // "TC Chase" yields PlayerRemoteControlProtocol.TimecodeChase.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws for any text other than the four protocols.
            /// </summary>
            public static PlayerRemoteControlProtocol TypeValue
            {
                get
                {
                    PlayerRemoteControlProtocol ret;
                    if (!TryParse(Value, out ret))
                        throw new InvalidOperationException("No typed value for " + Value);
                    return ret;
                }
            }
            /// <summary>
            /// Writes the ToAlias text of the protocol. It parses back only if it is one of the
            /// four texts.
            /// </summary>
            public static void SetValue(PlayerRemoteControlProtocol value)
            {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// A raw text write. "Bvw" would be stored here and fail at TypeValue.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<P1.RemoteControl, PlayerRemoteControlProtocol> GetAccessor() { return new Accessor<P1.RemoteControl, PlayerRemoteControlProtocol>(); }
            /// <summary>
            /// The path of the remote control protocol item.
            /// </summary>
            public static string Key = "P1/RemoteControl";
            public static int SettingLevel = 100;
            /// <summary>
            /// Four entries, with uppercase or spaced texts rather than the member names.
            /// </summary>
            private static Dictionary<PlayerRemoteControlProtocol, string> _table = new Dictionary<PlayerRemoteControlProtocol, string>() {
                    { PlayerRemoteControlProtocol.Bvw, "BVW" },
                    { PlayerRemoteControlProtocol.Amp, "AMP" },
                    { PlayerRemoteControlProtocol.VDCP, "VDCP" },
                    { PlayerRemoteControlProtocol.TimecodeChase, "TC Chase" },
                };
        }

        /// <summary>
        /// アンシラリーデータ出力
        /// </summary>
        public class AncillaryDataOutMode
        {
            /// <summary>
            /// 値を取得します
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            /// <summary>
            /// アイテム情報を取得します
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// 候補リストを取得します
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Accepts "Off", "Play" or "Always".
            /// </summary>
            public static bool TryParse(string value, out MetaDataOutputMode key)
            {
                // default(MetaDataOutputMode) is left in key on failure.
                key = default(MetaDataOutputMode);
                if (!_table.ContainsValue(value)) return false;
                // Selects the output mode paired with the text.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws for any text other than the three modes.
            /// </summary>
            public static MetaDataOutputMode TypeValue
            {
                get
                {
                    MetaDataOutputMode ret;
                    if (!TryParse(Value, out ret))
                        throw new InvalidOperationException("No typed value for " + Value);
                    return ret;
                }
            }
            /// <summary>
            /// Writes the ToAlias text of the mode.
            /// </summary>
            public static void SetValue(MetaDataOutputMode value)
            {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// A raw text write.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<P1.AncillaryDataOutMode, MetaDataOutputMode> GetAccessor() { return new Accessor<P1.AncillaryDataOutMode, MetaDataOutputMode>(); }
            /// <summary>
            /// The path of the ancillary data output item.
            /// </summary>
            public static string Key = "P1/AncillaryDataOutMode";
            public static int SettingLevel = 100;
            /// <summary>
            /// The same three texts as GPIOutMode uses, stored under a different key.
            /// </summary>
            private static Dictionary<MetaDataOutputMode, string> _table = new Dictionary<MetaDataOutputMode, string>() {
                    { MetaDataOutputMode.Off, "Off" },
                    { MetaDataOutputMode.Play, "Play" },
                    { MetaDataOutputMode.Always, "Always" },
                };
        }

        /// <summary>
        /// GPI 出力
        /// </summary>
        public class GPIOutMode
        {
            /// <summary>
            /// 値を取得します
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            /// <summary>
            /// アイテム情報を取得します
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// 候補リストを取得します
            /// </summary>
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Accepts "Off", "Play" or "Always", matching AncillaryDataOutMode.
            /// </summary>
            public static bool TryParse(string value, out MetaDataOutputMode key)
            {
                // default(MetaDataOutputMode) is left in key on failure.
                key = default(MetaDataOutputMode);
                if (!_table.ContainsValue(value)) return false;
                // Selects the output mode paired with the text.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            /// <summary>
            /// Throws for any text other than the three modes.
            /// </summary>
            public static MetaDataOutputMode TypeValue
            {
                get
                {
                    MetaDataOutputMode ret;
                    if (!TryParse(Value, out ret))
                        throw new InvalidOperationException("No typed value for " + Value);
                    return ret;
                }
            }
            /// <summary>
            /// Writes the ToAlias text of the mode.
            /// </summary>
            public static void SetValue(MetaDataOutputMode value)
            {
                Item.Value = value.ToAlias();
            }
            /// <summary>
            /// A raw text write.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<P1.GPIOutMode, MetaDataOutputMode> GetAccessor() { return new Accessor<P1.GPIOutMode, MetaDataOutputMode>(); }
            /// <summary>
            /// The path of the GPI output item. It shares its enum type, but not its key, with
            /// AncillaryDataOutMode.
            /// </summary>
            public static string Key = "P1/GPIOutMode";
            public static int SettingLevel = 100;
            /// <summary>
            /// Has its own copy of the three-entry table, independent of AncillaryDataOutMode's
            /// table.
            /// </summary>
            private static Dictionary<MetaDataOutputMode, string> _table = new Dictionary<MetaDataOutputMode, string>() {
                    { MetaDataOutputMode.Off, "Off" },
                    { MetaDataOutputMode.Play, "Play" },
                    { MetaDataOutputMode.Always, "Always" },
                };
        }
    }
}

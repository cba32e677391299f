/*
 * Gives code typed, static access to a tree of configuration settings, one nested class per
 * setting, each addressed by a slash-separated Key that matches its class nesting. The groups R2,
 * R3, P1 and P2 each hold an On/Off Enable toggle, an output Format and a free-text SourceName; R1
 * here holds Format and SourceName. Every read passes the Key to Util.GetValue or Util.GetItem at
 * call time, so these classes keep no copy of a value. Typed reads turn the stored text back into
 * an enum through a private _table by exact string match, and they throw when the text is not in
 * that table. Writes go through Item.Value, and the accessor objects are built fresh on each
 * request.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;
using Third.Config;
using Cytaria.Config;
using static Cytaria.Config.Config;
// ReSharper disable CheckNamespace

namespace Third.Config
{
    #region General
    public partial class General
    {
        #region IOMode
        public partial class IOMode
        {
            #region IoTerminal_0in2outQL
            public partial class IoTerminal_0in2outQL
            {
                #region Ip
                public partial class Ip
                {
                    #region Output
                    public partial class Output
                    {
                        #region Ndi
                        public partial class Ndi
                        {
                            #region R1
                            public partial class R1
                            {

                                #region Format
                                /// <summary>
                                /// 
                                /// IP出力フォーマット選択
                                /// 
                                /// ボードにIP信号を出力する際のフォーマットです。
                                /// 
                                /// 変更できるのはシステム停止中のみです（シーケンサLogicの実行を開始した時点から、概算で5秒程度）。
                                /// 
                                /// フォーマットの内容は以下です。
                                /// 
                                /// ＮＤＩ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// Ｏｐｚ：　ＨＤビデオ映像、Ｍ９タリー、Ｍ１１タリー、ＧＰＩ、ＡＲＩＨ
                                /// 
                                /// RTP：　　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// ＴＣＰ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// ＵＤＰ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// IGMP：　Ｍうち（Ｍ１−Ｍ１５）
                                /// 
                                /// 
                                /// ポート１とポート２の出力フォーマットをそれぞれ設定することができます。
                                /// (:en Config_Value)
                                /// Supporting versions after SW-A1150-H**-**a:
                                /// 
                                /// Output IP Format
                                /// 
                                /// Output format when output IP signal to board.
                                /// 
                                /// You can change it when Sendout IP is stopped.(That is under running Sequencer Logic  for about 5 seconds)
                                /// 
                                /// Foramat
                                /// 
                                /// NDI:  HD Video, previw, audio with some embededd frames with no audio
                                /// 
                                /// Opz:  HD Video, M9 Tallly, M11 Tally, GPI, ARIH
                                /// 
                                /// RTP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// TCP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// UDP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// IGMP: M1-M15
                                /// 
                                /// 
                                /// Port1 and 2 output format can be set individually.
                                /// </summary>
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Full path of R1's Format setting in the store. It is written
                                    /// out as a literal and not built from a parent group key, so
                                    /// renaming a group path leaves this key unchanged. It is a
                                    /// public, non-readonly static field, so assigning to it sends
                                    /// every later lookup that reads Key to another path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R1/Format";
                                    /// <summary>
                                    /// Each setting in this tree carries the same SettingLevel of
                                    /// 100. The code here only declares it and never reads it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Maps each allowed enum member to its exact stored text. It
                                    /// holds one pair, IpOutputFormat.NDI to "NDI", so any lookup
                                    /// by text through it accepts only that spelling, with the same
                                    /// case and no surrounding spaces.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table
                                         = new Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI"},
                                    };
                                }
                                #endregion

                                #region SourceName
                                /// <summary>
                                /// SourceName
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Store path for R1's SourceName, spelled out in full as a
                                    /// literal, like every other key in this tree.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R1/SourceName";
                                    /// <summary>
                                    /// Same SettingLevel value of 100 as the other settings in this
                                    /// tree. The code here does not use it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// SourceName is a plain text setting, so it has no _table, no
                                    /// Candidates, no TryParse and no TypeValue. Callers get the
                                    /// stored string exactly as Util.GetValue returns it.
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Looks the value up again on every read, so two reads in
                                        // a row can see different text if something else writes
                                        // the store between them.
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Hides Item from debugger variable windows, so inspecting the
                                    /// class while debugging does not run Util.GetItem as a side
                                    /// effect. Code can still read Item as usual.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// The only writer for SourceName. It assigns straight to the
                                    /// store item, and nothing here checks length, characters or
                                    /// emptiness.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // For a string, ToString returns the same text, so this
                                        // assignment passes the value through unchanged. The
                                        // null-conditional keeps a null argument from throwing
                                        // here: null itself is handed to Item.Value.
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Returns a new Accessor&lt;SourceName&gt; on each call and
                                    /// keeps no shared instance. It has only one type argument
                                    /// because this setting has no enum form.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                                #endregion
                            }
                            #endregion

                            #region R2
                            /// <summary>
                            /// Groups the three settings that sit under the R2 path. The same
                            /// layout is repeated for R3, P1 and P2, and only the key paths differ.
                            /// </summary>
                            public class R2
                            {
                                /// <summary>
                                /// Path of the R2 group node itself. Each child's Key repeats this
                                /// prefix plus its own name, for example this path plus "/Enable"
                                /// gives Enable.Key. That match holds only because both strings
                                /// were written out that way; neither is built from the other.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R2";
                                /// <summary>
                                /// Fetches the group object for R2 from the store by its Key on
                                /// every access. The class keeps no copy of it.
                                /// </summary>
                                public static Group Group
                                {
                                    get { return Util.GetGroup(Key); }
                                }
                                /// <summary>
                                /// Creates a new GroupAccessor each time it is called. That object
                                /// reaches Enable, Format and SourceName through its typed
                                /// properties.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }
                                #region GroupAccessor
                                /// <summary>
                                /// Binds the generic GroupAccessor base to R2 and adds one property
                                /// per child setting. The type arguments of each property decide
                                /// how that child's value can be handled, as an enum or as text.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R2>
                                {
                                    /// <summary>
                                    /// Each read of this property builds a new Accessor for Enable,
                                    /// typed with ToggleState so the toggle can be handled as On or
                                    /// Off, not only as text.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    /// <summary>
                                    /// Each read returns a new Accessor for Format, typed with
                                    /// IpOutputFormat, the enum that Format's TryParse and
                                    /// TypeValue produce.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// SourceName gets the one-argument Accessor because it is text
                                    /// only and has no enum to convert to.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                #endregion

                                #region Enable
                                /// <summary>
                                /// 
                                /// IP出力機能の有効無効選択
                                /// 
                                /// IP出力機能を有効にするかどうか選択します。
                                /// 
                                /// 変更できるのはシステム停止中のみです（シーケンサLogicの実行を開始した時点から、概算で5秒程度）。
                                /// (:en Config_Value)
                                /// Supporting versions after SW-A1150-H**-**a:
                                /// 
                                /// IP Output Function Enable
                                /// 
                                /// Select whether to enable IP output function or not.
                                /// 
                                /// 
                                /// You can change it when Sendout IP is stopped.(That is under running Sequencer Logic  for about 5 seconds)
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Store path for R2's on/off switch. TryParse and TypeValue
                                    /// read it through Value.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R2/Enable";
                                    /// <summary>
                                    /// Same SettingLevel of 100 as every other setting in this
                                    /// tree. This code does not read it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Raw stored text for the toggle. TypeValue feeds this to
                                    /// TryParse, so only "On" or "Off" will convert.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Kept out of debugger variable windows, so viewing Enable
                                    /// while debugging does not trigger a store lookup through
                                    /// Item.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Lists the allowed values as the store item reports them.
                                    /// Nothing here compares this list with _table, and TryParse
                                    /// accepts only the strings in _table, whatever Candidates
                                    /// returns.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Turns stored text into a ToggleState by reverse lookup in
                                    /// _table. Example: "Off" is found by ContainsValue, the
                                    /// matching pair ToggleState.Off is picked, and the method
                                    /// returns true. "off" fails because string comparison here is
                                    /// ordinal and case-sensitive. null fails too, since
                                    /// Dictionary.ContainsValue accepts null and no value in the
                                    /// table is null.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out parameter has to be set on every path, so it
                                        // starts as On. A caller that ignores the returned bool
                                        // and passes "bogus" gets ToggleState.On, which looks just
                                        // like a real "On".
                                        key = ToggleState.On;
                                        // Scans the table's values one by one. The table has only
                                        // two entries, so the cost stays tiny, and this check is
                                        // what guarantees the search below finds a match.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Since ContainsValue just succeeded, FirstOrDefault
                                        // always finds a real pair here and never returns the
                                        // default pair. The values "On" and "Off" are distinct, so
                                        // at most one pair can match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed read of the toggle. It parses Value on each access and
                                    /// keeps no result.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            // Reads the stored text and parses it in one step. If
                                            // the text is not in _table, the method throws below;
                                            // it does not fall back to On.
                                            if (!TryParse(Value, out value))
                                            {
                                                // The message repeats Value, which asks the store a
                                                // second time. Example: stored text "Enabled" gives
                                                // the message "No typed value for Enabled".
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the enum through the ToAlias extension, not through
                                    /// _table. A value written this way reads back through
                                    /// TypeValue only if that alias is one of _table's strings,
                                    /// "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Untyped writer. It stores any text, including text TryParse
                                    /// rejects, in which case a later TypeValue read throws
                                    /// InvalidOperationException.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Returns a new Accessor&lt;Enable, ToggleState&gt; on each
                                    /// call. This is the same kind of object the group's Enable
                                    /// property gives out.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }

                                    /// <summary>
                                    /// Two-way map used by TryParse: ToggleState.On to "On" and
                                    /// ToggleState.Off to "Off". Static initializers run before any
                                    /// static member of the class is first used, so the table
                                    /// exists even though it is declared last.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table
                                     = new Dictionary<ToggleState, string>
                                {
                                    {ToggleState.On, "On"},
                                    {ToggleState.Off, "Off"},
                                };
                                }
                                #endregion

                                #region Format
                                /// <summary>
                                /// 
                                /// IP出力フォーマット選択
                                /// 
                                /// ボードにIP信号を出力する際のフォーマットです。
                                /// 
                                /// 変更できるのはシステム停止中のみです（シーケンサLogicの実行を開始した時点から、概算で5秒程度）。
                                /// 
                                /// フォーマットの内容は以下です。
                                /// 
                                /// ＮＤＩ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// Ｏｐｚ：　ＨＤビデオ映像、Ｍ９タリー、Ｍ１１タリー、ＧＰＩ、ＡＲＩＨ
                                /// 
                                /// RTP：　　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// ＴＣＰ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// ＵＤＰ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// IGMP：　Ｍうち（Ｍ１−Ｍ１５）
                                /// 
                                /// 
                                /// ポート１とポート２の出力フォーマットをそれぞれ設定することができます。
                                /// (:en Config_Value)
                                /// Supporting versions after SW-A1150-H**-**a:
                                /// 
                                /// Output IP Format
                                /// 
                                /// Output format when output IP signal to board.
                                /// 
                                /// You can change it when Sendout IP is stopped.(That is under running Sequencer Logic  for about 5 seconds)
                                /// 
                                /// Foramat
                                /// 
                                /// NDI:  HD Video, previw, audio with some embededd frames with no audio
                                /// 
                                /// Opz:  HD Video, M9 Tallly, M11 Tally, GPI, ARIH
                                /// 
                                /// RTP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// TCP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// UDP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// IGMP: M1-M15
                                /// 
                                /// 
                                /// Port1 and 2 output format can be set individually.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Store path for R2's output format. It is separate from R1's
                                    /// Format path, so the two hold independent values.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R2/Format";
                                    /// <summary>
                                    /// Same SettingLevel of 100 as the other settings here,
                                    /// declared but not read in this code.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Raw format text from the store. TryParse turns it into an
                                    /// IpOutputFormat only when it is exactly "NDI".
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Hidden from debugger displays, so looking at Format while
                                    /// debugging does not call Util.GetItem.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Gives back the store item's own list of allowed strings.
                                    /// TryParse does not use it; only _table decides what converts.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Reverse lookup from stored text to IpOutputFormat through
                                    /// _table. Example: "NDI" gives IpOutputFormat.NDI and true.
                                    /// "ndi", "" or null give false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The preset IpOutputFormat.NDI is also the only value a
                                        // successful parse can produce. So after the call, key is
                                        // NDI whether parsing worked or not, and only the returned
                                        // bool tells the two cases apart.
                                        key = IpOutputFormat.NDI;
                                        // Gate for the search below. With one entry, this is a
                                        // single comparison against "NDI".
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Reached only after ContainsValue found the text, so this
                                        // always picks the one real pair and never a default.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed form of the format. It parses the stored text on every
                                    /// read and throws when that text has no entry in _table.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            // On success this returns the parsed member. On
                                            // failure the preset from TryParse is thrown away, and
                                            // the exception below is raised.
                                            if (!TryParse(Value, out value))
                                            {
                                                // Fires for any stored text other than "NDI",
                                                // including an empty or null value, and names the
                                                // text it found.
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Typed writer. It goes through ToAlias and does not consult
                                    /// _table, so TypeValue can read the value back only if ToAlias
                                    /// gives exactly "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Text writer that allows any string. Storing something other
                                    /// than "NDI" makes every later TypeValue read throw until the
                                    /// value is changed.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Returns a new Accessor typed with IpOutputFormat on each
                                    /// call, matching what the group's Format property gives out.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }

                                    /// <summary>
                                    /// One-entry map: IpOutputFormat.NDI to "NDI". It sets the
                                    /// whole range of text that TryParse accepts for R2's Format.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table
                                     = new Dictionary<IpOutputFormat, string>
                                {
                                    {IpOutputFormat.NDI, "NDI"},
                                };
                                }
                                #endregion

                                #region SourceName
                                /// <summary>
                                /// SourceName
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Store path for R2's free-text SourceName, independent of the
                                    /// SourceName paths in R1, R3, P1 and P2.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R2/SourceName";
                                    /// <summary>
                                    /// SettingLevel matches every other setting in this tree at
                                    /// 100, and this code never reads it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Reads the stored name on demand. The class does not check or
                                    /// trim it.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Not shown in debugger variable windows, so inspecting
                                    /// SourceName there does not run a store lookup.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Sets the name as given. An empty string is stored as empty,
                                    /// and null is passed on as null.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // ToString on a string gives the same text, so only the
                                        // null check matters here: it stops this line from
                                        // throwing on a null argument.
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// A new one-argument Accessor on each call, since the name has
                                    /// no enum form.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                                #endregion
                            }
                            #endregion

                            #region R3
                            /// <summary>
                            /// Same three-setting group as R2, placed under the R3 path.
                            /// </summary>
                            public class R3
                            {
                                /// <summary>
                                /// Path of the R3 group node. Child keys repeat this prefix but are
                                /// not built from this field.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R3";
                                /// <summary>
                                /// Looks up R3's group object in the store each time it is read.
                                /// </summary>
                                public static Group Group
                                {
                                    get { return Util.GetGroup(Key); }
                                }
                                /// <summary>
                                /// Returns a new GroupAccessor for R3 on each call. No instance is
                                /// cached or shared.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }
                                #region GroupAccessor
                                /// <summary>
                                /// Group accessor bound to R3. Its properties hand out typed
                                /// accessors for R3's own Enable, Format and SourceName classes.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R3>
                                {
                                    /// <summary>
                                    /// Builds a new ToggleState-typed accessor for R3's Enable on
                                    /// each read.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    /// <summary>
                                    /// Builds a new IpOutputFormat-typed accessor for R3's Format
                                    /// on each read.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// Builds a new text-only accessor for R3's SourceName on each
                                    /// read.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                #endregion

                                #region Enable
                                /// <summary>
                                /// 
                                /// IP出力機能の有効無効選択
                                /// 
                                /// IP出力機能を有効にするかどうか選択します。
                                /// 
                                /// 変更できるのはシステム停止中のみです（シーケンサLogicの実行を開始した時点から、概算で5秒程度）。
                                /// (:en Config_Value)
                                /// Supporting versions after SW-A1150-H**-**a:
                                /// 
                                /// IP Output Function Enable
                                /// 
                                /// Select whether to enable IP output function or not.
                                /// 
                                /// 
                                /// You can change it when Sendout IP is stopped.(That is under running Sequencer Logic  for about 5 seconds)
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Store path for R3's on/off switch.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R3/Enable";
                                    /// <summary>
                                    /// The same 100 as every other SettingLevel here. It is not
                                    /// read in this code.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Stored text of the toggle, read new on every access.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Hidden from the debugger so that inspecting Enable does not
                                    /// reach the store through Item.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// The store item's list of candidates. It can differ from what
                                    /// _table accepts, because TryParse never checks it.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Converts "On" or "Off" to ToggleState with an exact,
                                    /// case-sensitive match. Any other text, null included, returns
                                    /// false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Gives the out parameter a value on the failure path, so
                                        // a failed parse still leaves key as On.
                                        key = ToggleState.On;
                                        // Membership check over the two table values. It must
                                        // succeed before the search below runs.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // The text is known to be present, so this finds the
                                        // single matching pair. Example: "On" gives
                                        // ToggleState.On.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed read that throws, rather than returning a default,
                                    /// when the stored toggle text is not "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            // Passes the current stored text to TryParse. The
                                            // result exists only for this one read.
                                            if (!TryParse(Value, out value))
                                            {
                                                // Raised for unknown text. Value is read again to
                                                // build the message, so the message shows whatever
                                                // the store holds at that moment.
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the alias from ToAlias. A round trip through
                                    /// TypeValue needs that alias to match a _table value exactly.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores raw text without checking it, so a misspelled value
                                    /// such as "ON" makes TypeValue throw later.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// New typed accessor for R3's Enable on each call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }

                                    /// <summary>
                                    /// Maps On to "On" and Off to "Off". TryParse searches it by
                                    /// value, from text back to the enum.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table
                                     = new Dictionary<ToggleState, string>
                                {
                                    {ToggleState.On, "On"},
                                    {ToggleState.Off, "Off"},
                                };
                                }
                                #endregion

                                #region Format
                                /// <summary>
                                /// 
                                /// IP出力フォーマット選択
                                /// 
                                /// ボードにIP信号を出力する際のフォーマットです。
                                /// 
                                /// 変更できるのはシステム停止中のみです（シーケンサLogicの実行を開始した時点から、概算で5秒程度）。
                                /// 
                                /// フォーマットの内容は以下です。
                                /// 
                                /// ＮＤＩ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// Ｏｐｚ：　ＨＤビデオ映像、Ｍ９タリー、Ｍ１１タリー、ＧＰＩ、ＡＲＩＨ
                                /// 
                                /// RTP：　　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// ＴＣＰ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// ＵＤＰ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// IGMP：　Ｍうち（Ｍ１−Ｍ１５）
                                /// 
                                /// 
                                /// ポート１とポート２の出力フォーマットをそれぞれ設定することができます。
                                /// (:en Config_Value)
                                /// Supporting versions after SW-A1150-H**-**a:
                                /// 
                                /// Output IP Format
                                /// 
                                /// Output format when output IP signal to board.
                                /// 
                                /// You can change it when Sendout IP is stopped.(That is under running Sequencer Logic  for about 5 seconds)
                                /// 
                                /// Foramat
                                /// 
                                /// NDI:  HD Video, previw, audio with some embededd frames with no audio
                                /// 
                                /// Opz:  HD Video, M9 Tallly, M11 Tally, GPI, ARIH
                                /// 
                                /// RTP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// TCP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// UDP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// IGMP: M1-M15
                                /// 
                                /// 
                                /// Port1 and 2 output format can be set individually.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Store path for R3's output format, independent of the other
                                    /// groups' Format keys.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R3/Format";
                                    /// <summary>
                                    /// SettingLevel of 100, the same as the other settings,
                                    /// declared but not read in this code.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Raw format text for R3, fetched from the store on each
                                    /// access.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Kept out of debugger displays, so inspecting Format does not
                                    /// look up the store item.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Allowed strings as the store item lists them. Only _table
                                    /// decides what TryParse converts.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Parses text to IpOutputFormat. Only the exact string "NDI"
                                    /// succeeds, giving IpOutputFormat.NDI.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The preset equals the only value a successful parse can
                                        // give, so key alone cannot show whether parsing failed.
                                        key = IpOutputFormat.NDI;
                                        // Single comparison against the one table value before the
                                        // search below.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Always finds the one pair here, because the check above
                                        // passed.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws on anything but "NDI", so callers need a valid stored
                                    /// format or must catch InvalidOperationException.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            // Parses the current stored text. A failure leads to
                                            // the throw below, not a fallback value.
                                            if (!TryParse(Value, out value))
                                            {
                                                // The message includes the offending text, read
                                                // again from the store through Value.
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes through ToAlias. Reading back with TypeValue works
                                    /// only if that alias is exactly "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Writes any text as given, and null stays null. Text other
                                    /// than "NDI" makes later typed reads throw.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// A new IpOutputFormat-typed accessor for R3's Format on each
                                    /// call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }

                                    /// <summary>
                                    /// The only accepted pair for R3's Format: IpOutputFormat.NDI
                                    /// to "NDI".
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table
                                     = new Dictionary<IpOutputFormat, string>
                                {
                                    {IpOutputFormat.NDI, "NDI"},
                                };
                                }
                                #endregion

                                #region SourceName
                                /// <summary>
                                /// SourceName
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Store path for R3's free-text source name.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/R3/SourceName";
                                    /// <summary>
                                    /// Matches every other SettingLevel at 100, and this code does
                                    /// not read it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// The stored name as Util.GetValue returns it. It is not
                                    /// parsed or checked here.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Hidden from the debugger so that viewing SourceName does not
                                    /// run a lookup.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Assigns the given text to the store item without checking
                                    /// it.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // The null-conditional only guards against a null
                                        // argument. Non-null text passes through unchanged.
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// A new text-only accessor for R3's SourceName on each call.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                                #endregion
                            }
                            #endregion

                            #region P1
                            /// <summary>
                            /// Three-setting group under the P1 path, laid out the same way as R2
                            /// and R3.
                            /// </summary>
                            public class P1
                            {
                                /// <summary>
                                /// Path of the P1 group node. Its child keys begin with this same
                                /// text.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P1";
                                /// <summary>
                                /// Fetches P1's group object from the store on every access.
                                /// </summary>
                                public static Group Group
                                {
                                    get { return Util.GetGroup(Key); }
                                }
                                /// <summary>
                                /// A new GroupAccessor for P1 on each call.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }
                                #region GroupAccessor
                                /// <summary>
                                /// Group accessor bound to P1. It exposes typed accessors for P1's
                                /// three settings.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<P1>
                                {
                                    /// <summary>
                                    /// A new ToggleState accessor for P1's Enable on every property
                                    /// read.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    /// <summary>
                                    /// A new IpOutputFormat accessor for P1's Format on every
                                    /// property read.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// A new text-only accessor for P1's SourceName on every
                                    /// property read.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                #endregion

                                #region Enable
                                /// <summary>
                                /// 
                                /// IP出力機能の有効無効選択
                                /// 
                                /// IP出力機能を有効にするかどうか選択します。
                                /// 
                                /// 変更できるのはシステム停止中のみです（シーケンサLogicの実行を開始した時点から、概算で5秒程度）。
                                /// (:en Config_Value)
                                /// Supporting versions after SW-A1150-H**-**a:
                                /// 
                                /// IP Output Function Enable
                                /// 
                                /// Select whether to enable IP output function or not.
                                /// 
                                /// 
                                /// You can change it when Sendout IP is stopped.(That is under running Sequencer Logic  for about 5 seconds)
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Store path for P1's on/off switch.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P1/Enable";
                                    /// <summary>
                                    /// The shared SettingLevel of 100, not read in this code.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Stored toggle text for P1, read again on each access.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Not shown in debugger windows, so inspecting Enable does not
                                    /// touch the store.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Candidate strings from the store item. TryParse does not use
                                    /// them.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Text to ToggleState through _table. Example: "Off" gives Off
                                    /// and true, while "Of" gives false and leaves key as On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Sets the required out value up front. On failure it
                                        // stays On.
                                        key = ToggleState.On;
                                        // Checks the text against "On" and "Off". If there is no
                                        // match, the search below is skipped.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Finds the one pair whose text equals the input. A match
                                        // is certain after the check above.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws when P1's stored toggle text is not exactly "On" or
                                    /// "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            // Parses the current stored text, so a change in the
                                            // store is seen on the next read.
                                            if (!TryParse(Value, out value))
                                            {
                                                // The message shows the unparseable text, read again
                                                // from the store.
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Uses ToAlias and not _table to choose the stored text.
                                    /// TypeValue reads it back only if the two agree.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores raw text, which can be invalid. An invalid value
                                    /// makes TypeValue throw until it is fixed.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// A new typed accessor for P1's Enable on each call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }

                                    /// <summary>
                                    /// The On/"On" and Off/"Off" pairs that TryParse searches by
                                    /// value.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table
                                     = new Dictionary<ToggleState, string>
                                {
                                    {ToggleState.On, "On"},
                                    {ToggleState.Off, "Off"},
                                };
                                }
                                #endregion

                                #region Format
                                /// <summary>
                                /// 
                                /// IP出力フォーマット選択
                                /// 
                                /// ボードにIP信号を出力する際のフォーマットです。
                                /// 
                                /// 変更できるのはシステム停止中のみです（シーケンサLogicの実行を開始した時点から、概算で5秒程度）。
                                /// 
                                /// フォーマットの内容は以下です。
                                /// 
                                /// ＮＤＩ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// Ｏｐｚ：　ＨＤビデオ映像、Ｍ９タリー、Ｍ１１タリー、ＧＰＩ、ＡＲＩＨ
                                /// 
                                /// RTP：　　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// ＴＣＰ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// ＵＤＰ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// IGMP：　Ｍうち（Ｍ１−Ｍ１５）
                                /// 
                                /// 
                                /// ポート１とポート２の出力フォーマットをそれぞれ設定することができます。
                                /// (:en Config_Value)
                                /// Supporting versions after SW-A1150-H**-**a:
                                /// 
                                /// Output IP Format
                                /// 
                                /// Output format when output IP signal to board.
                                /// 
                                /// You can change it when Sendout IP is stopped.(That is under running Sequencer Logic  for about 5 seconds)
                                /// 
                                /// Foramat
                                /// 
                                /// NDI:  HD Video, previw, audio with some embededd frames with no audio
                                /// 
                                /// Opz:  HD Video, M9 Tallly, M11 Tally, GPI, ARIH
                                /// 
                                /// RTP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// TCP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// UDP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// IGMP: M1-M15
                                /// 
                                /// 
                                /// Port1 and 2 output format can be set individually.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Store path for P1's output format.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P1/Format";
                                    /// <summary>
                                    /// SettingLevel 100, like the rest of the tree, and not read
                                    /// here.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// P1's raw format text, looked up on demand.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Hidden from debugger displays, so inspecting Format does not
                                    /// look up the item.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// The store item's candidate list. It is not compared with
                                    /// _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Accepts only the exact string "NDI" and returns
                                    /// IpOutputFormat.NDI for it.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Because NDI is both the preset and the only possible
                                        // result, only the bool shows whether parsing worked.
                                        key = IpOutputFormat.NDI;
                                        // One comparison against "NDI" guards the search below.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Certain to match after the check above, so this picks
                                        // the real pair and never a default.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed read of P1's format. It throws
                                    /// InvalidOperationException for any stored text but "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            // Parses the value as it is in the store right now.
                                            // Nothing is cached between reads.
                                            if (!TryParse(Value, out value))
                                            {
                                                // Names the rejected text, read from the store a
                                                // second time.
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the ToAlias text. A round trip works only if that
                                    /// text is exactly "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Writes text without checking it. Anything but "NDI" makes
                                    /// later TypeValue reads throw.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// A new IpOutputFormat accessor for P1's Format on each call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }

                                    /// <summary>
                                    /// One pair, IpOutputFormat.NDI to "NDI". This is the full set
                                    /// of text P1's Format can parse.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table
                                     = new Dictionary<IpOutputFormat, string>
                                {
                                    {IpOutputFormat.NDI, "NDI"},
                                };
                                }
                                #endregion

                                #region SourceName
                                /// <summary>
                                /// SourceName
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Store path for P1's free-text source name.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P1/SourceName";
                                    /// <summary>
                                    /// SettingLevel 100, declared and not read in this code.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Stored name for P1, returned as is on each read.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Kept out of debugger windows, so viewing SourceName does not
                                    /// run Util.GetItem.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// Sets P1's name directly on the store item, with no checks.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Non-null text passes through unchanged, and a null
                                        // argument is stored as null without throwing here.
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// A new text-only accessor for P1's SourceName on each call.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                                #endregion
                            }
                            #endregion

                            #region P2
                            public partial class P2
                            {
                                /// <summary>
                                /// Path of the P2 group node. P2's child keys start with this text.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P2";
                                /// <summary>
                                /// Looks up P2's group object in the store on each access.
                                /// </summary>
                                public static Group Group
                                {
                                    get { return Util.GetGroup(Key); }
                                }
                                /// <summary>
                                /// A new GroupAccessor for P2 on each call.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }
                                #region GroupAccessor
                                /// <summary>
                                /// Group accessor bound to P2. It gives typed access to P2's
                                /// Enable, Format and SourceName.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<P2>
                                {
                                    /// <summary>
                                    /// A new ToggleState accessor for P2's Enable on each property
                                    /// read.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                    /// <summary>
                                    /// A new IpOutputFormat accessor for P2's Format on each
                                    /// property read.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }
                                    /// <summary>
                                    /// A new text-only accessor for P2's SourceName on each
                                    /// property read.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }
                                #endregion

                                #region Enable
                                /// <summary>
                                /// 
                                /// IP出力機能の有効無効選択
                                /// 
                                /// IP出力機能を有効にするかどうか選択します。
                                /// 
                                /// 変更できるのはシステム停止中のみです（シーケンサLogicの実行を開始した時点から、概算で5秒程度）。
                                /// (:en Config_Value)
                                /// Supporting versions after SW-A1150-H**-**a:
                                /// 
                                /// IP Output Function Enable
                                /// 
                                /// Select whether to enable IP output function or not.
                                /// 
                                /// 
                                /// You can change it when Sendout IP is stopped.(That is under running Sequencer Logic  for about 5 seconds)
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Store path for P2's on/off switch.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/Ip/Output/Ndi/P2/Enable";
                                    /// <summary>
                                    /// SettingLevel 100, the same everywhere in this tree and not
                                    /// read here.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Raw toggle text for P2, read from the store on every access.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Hidden from the debugger so that inspecting Enable does not
                                    /// trigger a lookup.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// The store item's candidates. Only _table decides what
                                    /// TryParse accepts.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Converts exact "On" or "Off" to ToggleState. Text with
                                    /// surrounding spaces, such as " On", fails and returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out value must be assigned on every path, so it
                                        // starts as On and stays On if parsing fails.
                                        key = ToggleState.On;
                                        // A quick membership test against the two table values,
                                        // run before the search.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Finds the single matching pair. This cannot miss,
                                        // because the check above passed.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws for unknown toggle text instead of guessing a state.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            // Parses the current stored text for P2's toggle on
                                            // this read only.
                                            if (!TryParse(Value, out value))
                                            {
                                                // Builds the message from a second read of Value.
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores ToAlias text. TypeValue can read it back only if it
                                    /// equals "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores text as given, which may be text that TryParse
                                    /// rejects.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// A new typed accessor for P2's Enable on each call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }

                                    /// <summary>
                                    /// Maps On to "On" and Off to "Off". TryParse searches it by
                                    /// value.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table
                                     = new Dictionary<ToggleState, string>
                                {
                                    {ToggleState.On, "On"},
                                    {ToggleState.Off, "Off"},
                                };
                                }
                                #endregion

                                #region Format
                                /// <summary>
                                /// 
                                /// IP出力フォーマット選択
                                /// 
                                /// ボードにIP信号を出力する際のフォーマットです。
                                /// 
                                /// 変更できるのはシステム停止中のみです（シーケンサLogicの実行を開始した時点から、概算で5秒程度）。
                                /// 
                                /// フォーマットの内容は以下です。
                                /// 
                                /// ＮＤＩ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// Ｏｐｚ：　ＨＤビデオ映像、Ｍ９タリー、Ｍ１１タリー、ＧＰＩ、ＡＲＩＨ
                                /// 
                                /// RTP：　　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// ＴＣＰ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// ＵＤＰ：　ＨＤビデオ映像、プレビュー用映像、音声（一部のフレームは味方の無い音声埋め込み）
                                /// 
                                /// IGMP：　Ｍうち（Ｍ１−Ｍ１５）
                                /// 
                                /// 
                                /// ポート１とポート２の出力フォーマットをそれぞれ設定することができます。
                                /// (:en Config_Value)
                                /// Supporting versions after SW-A1150-H**-**a:
                                /// 
                                /// Output IP Format
                                /// 
                                /// Output format when output IP signal to board.
                                /// 
                                /// You can change it when Sendout IP is stopped.(That is under running Sequencer Logic  for about 5 seconds)
                                /// 
                                /// Foramat
                                /// 
                                /// NDI:  HD Video, previw, audio with some embededd frames with no audio
                                /// 
                                /// Opz:  HD Video, M9 Tallly, M11 Tally, GPI, ARIH
                                /// 
                                /// RTP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// TCP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// UDP:  HD Video, preview, audio with some embededd frames with no audio
                                /// 
                                /// IGMP: M1-M15
                                /// 
                                /// 
                                /// Port1 and 2 output format can be set individually.
                                /// </summary>
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Raw format text for P2, read from the store under this
                                    /// class's Key.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Util.GetValue(Key); }
                                    }
                                    /// <summary>
                                    /// Hidden from debugger windows, so inspecting Format does not
                                    /// fetch the item.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Util.GetItem(Key); }
                                    }
                                    /// <summary>
                                    /// The store item's list of candidates. TryParse uses _table
                                    /// instead.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get { return Item.Candidates; }
                                    }
                                    /// <summary>
                                    /// Text to IpOutputFormat through _table, by exact and
                                    /// case-sensitive match.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Preset to NDI so the out parameter is always assigned. A
                                        // failed parse leaves it as NDI.
                                        key = IpOutputFormat.NDI;
                                        // Rejects text that is not a value in _table before the
                                        // search below runs.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // The value is known to be present, so this returns its
                                        // real enum key.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed read of P2's format. It throws when the stored text
                                    /// does not parse.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            // Parses the current stored text, and the result is
                                            // not kept after this read.
                                            if (!TryParse(Value, out value))
                                            {
                                                // The message shows the unparseable text, fetched
                                                // again through Value.
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return value;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes through ToAlias. Round-tripping through TypeValue
                                    /// depends on that text being a value in _table.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Writes raw text without checking it. Invalid text makes
                                    /// later TypeValue reads throw.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// A new IpOutputFormat accessor for P2's Format on each call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                #endregion
                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
    #endregion
}

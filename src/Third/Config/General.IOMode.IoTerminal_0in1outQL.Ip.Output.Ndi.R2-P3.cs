/*
 * Provides static classes that read and write single configuration settings, each addressed by a
 * slash-separated key path, for the NDI output entries R2, R3, P1, P2 and P3 of this I/O mode.
 * Each setting class pairs its Key with Cytaria.Config.Config.Util. Value reads the raw string
 * through GetValue, Item fetches the setting object through GetItem, and SetValue writes by
 * assigning Item.Value. Enum-backed settings use a _table from enum members to stored strings,
 * which TryParse searches by string and TypeValue uses to return a typed value or throw. Group
 * classes fetch their Group by key and return GroupAccessor objects that bundle accessors for the
 * settings below them.
 */
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in1outQL
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class R2
                            {
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R2/Format [SettingLevel : 100]</summary>
                                public partial class Format
                                {
                                    /// <summary>設定キー</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R2/Format";
                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Maps each IpOutputFormat member to the exact string stored
                                    /// for this setting; it has one entry, NDI to "NDI". Dictionary
                                    /// keys are unique, but nothing enforces unique string values,
                                    /// so any new member added here needs a string no other entry
                                    /// uses. Otherwise a lookup by string could not tell the two
                                    /// members apart. Strings compare by default ordinal,
                                    /// case-sensitive equality, so "ndi" would not match "NDI".
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>(){
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
            
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R2/SourceName [SettingLevel : 100]</summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Fetches the stored string through Util.GetValue with the
                                        // current Key on every read; this class keeps no copy.
                                        // SourceName has no table, TryParse or TypeValue, so
                                        // callers always get the raw string with no check against
                                        // a fixed set. Key is a plain static field read at call
                                        // time, so reassigning it sends Value, Item and SetValue
                                        // to a different setting.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Calls Util.GetItem with the current Key each time it is
                                        // read, so two reads may return different objects and no
                                        // reference is held here. Because of the DebuggerBrowsable
                                        // attribute, debugger windows hide this member and do not
                                        // evaluate it, so inspecting the class does not trigger
                                        // the lookup.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Fetches Item once and assigns to its Value, so the write
                                        // goes to whatever object GetItem returns for Key at that
                                        // moment. On a string, ToString returns the same string,
                                        // and the null-conditional operator turns a null argument
                                        // into a null assignment rather than throwing.
                                        // SetValue(null) therefore stores null, and any text,
                                        // including an empty string, is accepted as is.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R2.SourceName> GetAccessor()
                                    {
                                        // Returns a new Accessor on every call; nothing is shared
                                        // between calls. Its single type argument names only this
                                        // class, unlike the Enable and Format accessors, because
                                        // SourceName has no enum form to convert to.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R2.SourceName>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R2/SourceName</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R2/SourceName";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// Groups the three settings of the R3 entry: Enable (ToggleState),
                            /// Format (IpOutputFormat) and SourceName (plain string). Each is a
                            /// nested class whose key is this group's Key plus a slash and the
                            /// setting name. The group itself offers only the Group lookup, the Key
                            /// and a GroupAccessor factory. P1, P2 and P3 below repeat the same
                            /// layout with their own keys.
                            /// </summary>
                            public class R3
                            {
                                /// <summary>构成要素(自动生成）</summary>
                                public static Cytaria.Config.Group Group
                                {
                                    // Resolves the group object through Util.GetGroup with this
                                    // class's Key each time it is read; for example, ".../Ndi/R3"
                                    // is the key here, and its Enable child uses
                                    // ".../Ndi/R3/Enable".
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }

                                /// <summary>Accessor取得</summary>
                                public static General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.GroupAccessor GetAccessor()
                                {
                                    // Builds a new GroupAccessor per call. The nested
                                    // GroupAccessor declares no fields of its own, so each
                                    // instance exposes the same three property getters for this
                                    // group.
                                    return new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.GroupAccessor();
                                }

                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3</summary>
                                public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3";

                                /// <summary>为了追加编辑加减Group的Groupの定义</summary>
                                public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3>
                                {
                                    /// <summary>
                                    /// Each property read builds a new Accessor whose type
                                    /// arguments are the setting class and its enum, here R3.Enable
                                    /// with ToggleState. Callers can reach a child setting from the
                                    /// group accessor without naming the nested class path
                                    /// themselves.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.Enable, ToggleState> Enable
                                    {
                                        // A fresh instance on every get, so holding the property's
                                        // result is the only way to reuse one accessor.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.Enable, ToggleState>(); }
                                    }
                                    /// <summary>
                                    /// Typed with IpOutputFormat so the accessor is tied to the
                                    /// Format setting's enum rather than to ToggleState.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat> Format
                                    {
                                        // Same per-read construction as Enable; repeated reads
                                        // give distinct objects of identical type.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat>(); }
                                    }
                                    /// <summary>
                                    /// Only one type argument, matching SourceName's GetAccessor,
                                    /// because this setting is kept as a raw string.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.SourceName> SourceName
                                    {
                                        // Builds the same Accessor type that
                                        // R3.SourceName.GetAccessor returns.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.SourceName>(); }
                                    }
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3/Enable [SettingLevel : 100]</summary>
                                public class Enable
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Returns the raw stored text for this switch without
                                        // conversion. The stored text may be any string, so code
                                        // needing a ToggleState should go through TryParse or
                                        // TypeValue. Only the exact strings "On" and "Off" from
                                        // _table convert.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Each read performs a fresh Util.GetItem lookup with Key.
                                        // Candidates and both SetValue overloads go through this
                                        // getter, so each of them triggers its own lookup.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    /// candidates取得
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        // Forwards to the Candidates of the Item fetched now, so
                                        // every read does a new GetItem. The sequence comes from
                                        // that object, not from _table, so this code does not keep
                                        // the two lists in step.
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>先行定义的值的翻译</summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // An out parameter must be assigned on every path, so key
                                        // starts as ToggleState.On. After a false return the
                                        // caller still sees On, which is why only the bool result
                                        // says whether parsing worked.
                                        key = ToggleState.On;

                                        // ContainsValue scans the table's strings with default
                                        // string equality, which is ordinal and case-sensitive.
                                        // "Off" passes; "off", "OFF", " Off" and null all fail,
                                        // since no entry holds them.
                                        if (!_table.ContainsValue(value))
                                        {
                                            // Unknown text ends here with key still On.
                                            return false;
                                        }

                                        // The check above ensures a matching pair exists, so
                                        // FirstOrDefault never falls back to the default pair
                                        // here. For "Off" the predicate finds the pair for Off and
                                        // returns ToggleState.Off. Because "On" and "Off" differ,
                                        // at most one pair can match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // Reached only after an exact string match, so key now
                                        // holds the member whose table string equals the input.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Returns the setting as a ToggleState, or throws
                                    /// InvalidOperationException when the stored string is not in
                                    /// _table. Callers that may meet unset or unexpected text
                                    /// should call TryParse on Value instead of catching the
                                    /// exception.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        // Reads Value through TryParse on every access; the result
                                        // is not stored, so each access repeats the GetValue
                                        // lookup.
                                        get
                                        {
                                            // buf receives the parsed member; its content matters
                                            // only when TryParse returns true.
                                            ToggleState buf;
                                            // On failure Value is read a second time to build the
                                            // message, so the text shows what Util returns on that
                                            // second call. A stored "off" gives "No typed value
                                            // for off", and a null gives "No typed value for "
                                            // with nothing after it.
                                            if (TryParse(Value, out buf))
                                                return buf;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        // Converts the member to a string with the ToAlias
                                        // extension and stores that. A later TypeValue read
                                        // succeeds only if the string produced equals the member's
                                        // string in _table, "On" or "Off".
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Stores the text without checking it against _table. A
                                        // value such as "Enabled" is written as is, after which
                                        // TryParse returns false and TypeValue throws until a
                                        // table string is stored again.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.Enable, ToggleState> GetAccessor()
                                    {
                                        // Two type arguments tie this accessor to the Enable class
                                        // and to ToggleState; a new instance is returned per call.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.Enable, ToggleState>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3/Enable</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3/Enable";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Two entries: On to "On" and Off to "Off". In this class only
                                    /// TryParse reads it, searching by string.
                                    /// SetValue(ToggleState) does not consult it and relies on
                                    /// ToAlias instead. The strings must stay distinct so that a
                                    /// string lookup picks one member.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
            
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3/Format [SettingLevel : 100]</summary>
                                public class Format
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Raw stored string for R3's format. With the one-entry
                                        // table below, only the exact text "NDI" converts to a
                                        // typed value.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Looked up afresh through Util.GetItem on each access and
                                        // hidden from debugger windows, like the other Item
                                        // properties.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    /// candidates取得
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        // Passes through Item.Candidates from a new lookup.
                                        // Whatever strings it offers, TryParse still accepts only
                                        // the strings held in _table.
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>先行定义的值的翻译</summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // key starts as IpOutputFormat.NDI to satisfy the out
                                        // rule. Since NDI is also the only member in the table, a
                                        // caller that ignores the bool cannot tell a failed parse
                                        // from a real "NDI".
                                        key = IpOutputFormat.NDI;

                                        // Exact, case-sensitive string test: "NDI" passes; "Ndi",
                                        // "NDI " and null fail.
                                        if (!_table.ContainsValue(value))
                                        {
                                            // Failed input returns here with key left at NDI.
                                            return false;
                                        }

                                        // With one table entry the predicate can only match the
                                        // pair for NDI with "NDI", so key is NDI whenever this
                                        // line runs.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // Returns true only for a value present in the table.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed read of R3's format. It throws
                                    /// InvalidOperationException for any stored text other than a
                                    /// table string, including an unset (null) value.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            // Holds the parsed member; read only on the success
                                            // path.
                                            IpOutputFormat buf;
                                            // Value is read once to parse and again for the
                                            // exception text, so for a stored "SRT" the message is
                                            // "No typed value for SRT".
                                            if (TryParse(Value, out buf))
                                                return buf;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Stores the string produced by ToAlias for the member. A
                                        // round trip through TypeValue works only if that string
                                        // equals the member's table entry, "NDI".
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Writes any text unchanged, or null as null. A string
                                        // outside _table is stored and later rejected by TryParse
                                        // and TypeValue.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat> GetAccessor()
                                    {
                                        // New accessor per call, typed with this class and
                                        // IpOutputFormat, matching what R3.GroupAccessor.Format
                                        // returns.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3/Format</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3/Format";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// One entry, NDI to "NDI", searched by string in TryParse
                                    /// above. Adding a member needs a distinct string so lookups by
                                    /// text stay unambiguous.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>(){
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
            
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3/SourceName [SettingLevel : 100]</summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Raw source name for R3, read through Util.GetValue with
                                        // the current Key on each call; there is no typed form or
                                        // allowed set for it in this class.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Fresh Util.GetItem lookup per read; SetValue below
                                        // depends on it returning the object to write to.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Assigns the argument to the looked-up Item's Value; null
                                        // passes through unchanged and any string is accepted.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.SourceName> GetAccessor()
                                    {
                                        // Single-type-argument accessor, the same type
                                        // R3.GroupAccessor.SourceName builds.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.SourceName>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3/SourceName</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R3/SourceName";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// Settings of the P1 entry under ".../Ndi/P1", laid out the same way
                            /// as R3: a group with Enable, Format and SourceName children. Only the
                            /// key paths differ from R3, so a change to R3's behaviour must be
                            /// repeated here to keep the entries consistent.
                            /// </summary>
                            public class P1
                            {
                                /// <summary>构成要素(自动生成）</summary>
                                public static Cytaria.Config.Group Group
                                {
                                    // Group lookup by the P1 key, done on every read of the
                                    // property.
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }

                                /// <summary>Accessor取得</summary>
                                public static General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.GroupAccessor GetAccessor()
                                {
                                    // Returns a new P1 GroupAccessor, whose properties point at
                                    // P1's child classes rather than R3's.
                                    return new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.GroupAccessor();
                                }

                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1</summary>
                                public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1";

                                /// <summary>为了追加编辑加减Group的Groupの定义</summary>
                                public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1>
                                {
                                    /// <summary>
                                    /// Accessor for P1's Enable switch, rebuilt on every read of
                                    /// the property.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.Enable, ToggleState> Enable
                                    {
                                        // New instance each get, typed with P1.Enable and
                                        // ToggleState.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.Enable, ToggleState>(); }
                                    }
                                    /// <summary>
                                    /// Accessor for P1's format setting, tied to IpOutputFormat.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat> Format
                                    {
                                        // Built fresh per read, like its siblings.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat>(); }
                                    }
                                    /// <summary>
                                    /// Accessor for P1's raw-string source name.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.SourceName> SourceName
                                    {
                                        // Same type as P1.SourceName.GetAccessor returns.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.SourceName>(); }
                                    }
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1/Enable [SettingLevel : 100]</summary>
                                public class Enable
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Raw text of P1's switch; only "On" or "Off" convert to a
                                        // ToggleState here.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Item for P1.Enable, looked up again with Key on each
                                        // access.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    /// candidates取得
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        // Candidates of a freshly fetched Item, independent of
                                        // _table.
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>先行定义的值的翻译</summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Default On for the out parameter; after a false return
                                        // it carries no information.
                                        key = ToggleState.On;

                                        // Case-sensitive membership test against "On" and "Off";
                                        // for example "on" returns false.
                                        if (!_table.ContainsValue(value))
                                        {
                                            // Return path for any string not in the table, null
                                            // included.
                                            return false;
                                        }

                                        // For "On" the match is the pair for On, giving
                                        // ToggleState.On. The check above ensures a match exists,
                                        // so no default pair is returned.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // Success only after an exact match.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws InvalidOperationException unless P1's stored text is
                                    /// "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        // Each access re-reads Value through TryParse; nothing is
                                        // cached.
                                        get
                                        {
                                            // Output slot for TryParse; used only on success.
                                            ToggleState buf;
                                            // A second Value read supplies the exception text, so
                                            // the message shows what Util returns at that moment.
                                            if (TryParse(Value, out buf))
                                                return buf;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        // Stores the ToAlias string of the member. TypeValue can
                                        // read it back only if that string matches the member's
                                        // table entry.
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Writes the text as given, with no table check; null
                                        // stays null.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.Enable, ToggleState> GetAccessor()
                                    {
                                        // New typed accessor for P1.Enable per call.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.Enable, ToggleState>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1/Enable</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1/Enable";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// On to "On" and Off to "Off", read by TryParse when
                                    /// converting text back to a member.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
            
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1/Format [SettingLevel : 100]</summary>
                                public class Format
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Raw stored format text for P1; "NDI" is the only string
                                        // the table converts.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Per-access GetItem lookup, hidden from debugger windows.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    /// candidates取得
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        // Forwarded from a new Item; TryParse does not consult it.
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>先行定义的值的翻译</summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Starts as NDI, the same member a successful parse
                                        // yields, so the bool result is the only sign of success.
                                        key = IpOutputFormat.NDI;

                                        // Exact ordinal comparison; "ndi" fails.
                                        if (!_table.ContainsValue(value))
                                        {
                                            // Rejected text returns here.
                                            return false;
                                        }

                                        // Only the single NDI pair can match here.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // True means key was taken from the table.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed P1 format, or InvalidOperationException for any other
                                    /// stored text.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        // TryParse runs on each read of the property.
                                        get
                                        {
                                            // Holds TryParse's output.
                                            IpOutputFormat buf;
                                            // On failure Value is read again for the message; a
                                            // null value gives "No typed value for " with nothing
                                            // after it.
                                            if (TryParse(Value, out buf))
                                                return buf;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Stores the ToAlias form of the member, which must equal
                                        // "NDI" for TypeValue to read it back.
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Stores the text unchecked; anything but "NDI" later
                                        // makes TypeValue throw.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat> GetAccessor()
                                    {
                                        // Accessor typed with P1.Format and IpOutputFormat, new
                                        // per call.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1/Format</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1/Format";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// One entry: NDI to "NDI".
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>(){
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
            
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1/SourceName [SettingLevel : 100]</summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // P1's source name as raw text from Util.GetValue.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // New Item lookup with P1's SourceName key on every read.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Assigns the argument to the looked-up Item, passing null
                                        // through unchanged.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.SourceName> GetAccessor()
                                    {
                                        // New single-type-argument accessor per call.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.SourceName>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1/SourceName</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P1/SourceName";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;
                                }
                            }
                            /// <summary>
                            /// Settings of the P2 entry under ".../Ndi/P2", in the same layout as
                            /// R3 and P1 with its own keys.
                            /// </summary>
                            public class P2
                            {
                                /// <summary>构成要素(自动生成）</summary>
                                public static Cytaria.Config.Group Group
                                {
                                    // Fetches P2's group through Util.GetGroup each time the
                                    // property is read.
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }

                                /// <summary>Accessor取得</summary>
                                public static General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.GroupAccessor GetAccessor()
                                {
                                    // Returns a new GroupAccessor bound to P2's child classes.
                                    return new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.GroupAccessor();
                                }

                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2</summary>
                                public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2";

                                /// <summary>为了追加编辑加减Group的Groupの定义</summary>
                                public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2>
                                {
                                    /// <summary>
                                    /// Accessor for P2's switch, built fresh on each read.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.Enable, ToggleState> Enable
                                    {
                                        // Typed with P2.Enable and ToggleState.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.Enable, ToggleState>(); }
                                    }
                                    /// <summary>
                                    /// Accessor for P2's format, tied to IpOutputFormat.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat> Format
                                    {
                                        // New instance per get.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat>(); }
                                    }
                                    /// <summary>
                                    /// Accessor for P2's source name, with no enum type.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.SourceName> SourceName
                                    {
                                        // Matches P2.SourceName.GetAccessor's return type.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.SourceName>(); }
                                    }
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2/Enable [SettingLevel : 100]</summary>
                                public class Enable
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Raw text of P2's switch, unconverted.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Looked up again for every access, so the three members
                                        // that use Item each do their own lookup.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    /// candidates取得
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        // Comes from the Item's own list, not from _table.
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>先行定义的值的翻译</summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Out parameter default; On after a failed parse as well.
                                        key = ToggleState.On;

                                        // A stored "True" or "1" fails here, since only "On" and
                                        // "Off" are in the table.
                                        if (!_table.ContainsValue(value))
                                        {
                                            // Rejection path; key stays On.
                                            return false;
                                        }

                                        // For "Off" this yields ToggleState.Off; the check above
                                        // ensures a match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // Successful exact match.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed switch for P2, throwing InvalidOperationException for
                                    /// any text outside the table.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        // Computed on every access from a new Value read.
                                        get
                                        {
                                            // Receives TryParse's result.
                                            ToggleState buf;
                                            // The failure message comes from a second Value read,
                                            // not from the string that failed to parse.
                                            if (TryParse(Value, out buf))
                                                return buf;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        // Writes the ToAlias string of the member. It reads back
                                        // through TypeValue only if it equals "On" or "Off" as in
                                        // _table.
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Raw write; no table check, and null passes through.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.Enable, ToggleState> GetAccessor()
                                    {
                                        // Typed accessor for P2.Enable, new per call.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.Enable, ToggleState>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2/Enable</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2/Enable";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// The two switch strings used by TryParse to find a member
                                    /// from stored text.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
            
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2/Format [SettingLevel : 100]</summary>
                                public class Format
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Raw format text for P2.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Fresh Item lookup through Util.GetItem each time.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    /// candidates取得
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        // Candidates of the Item fetched now.
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>先行定义的值的翻译</summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Default NDI for the out parameter; not a sign of
                                        // success.
                                        key = IpOutputFormat.NDI;

                                        // Only the exact string "NDI" passes this test.
                                        if (!_table.ContainsValue(value))
                                        {
                                            // Any other text, including an empty string, returns
                                            // false here.
                                            return false;
                                        }

                                        // Always resolves to NDI, the table's only member.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // Success after an exact match.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed P2 format, or InvalidOperationException for text not
                                    /// in the table.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        // Each read runs TryParse on a newly fetched Value.
                                        get
                                        {
                                            // Output slot for the parse.
                                            IpOutputFormat buf;
                                            // A null stored value makes the message end after "for
                                            // ", because concatenating null adds nothing.
                                            if (TryParse(Value, out buf))
                                                return buf;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Stores ToAlias of the member, which must equal "NDI" for
                                        // a later typed read.
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Writes any text or null directly to Item.Value.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat> GetAccessor()
                                    {
                                        // New accessor typed with P2.Format and IpOutputFormat.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.Format, IpOutputFormat>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2/Format</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2/Format";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// One entry, NDI to "NDI", searched by string in TryParse.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>(){
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
            
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2/SourceName [SettingLevel : 100]</summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // P2's source name as raw text, fetched on each read.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Per-read Item lookup with P2's SourceName key.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Direct assignment to the looked-up Item; null stays
                                        // null.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.SourceName> GetAccessor()
                                    {
                                        // New single-type-argument accessor for P2.SourceName.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.SourceName>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2/SourceName</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P2/SourceName";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;
                                }
                            }
                            public partial class P3
                            {
                                /// <summary>构成要素(自动生成）</summary>
                                public static Cytaria.Config.Group Group
                                {
                                    // Fetches P3's group by its Key on each read, as the other
                                    // group classes do.
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }

                                /// <summary>Accessor取得</summary>
                                public static General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.GroupAccessor GetAccessor()
                                {
                                    // Returns a new GroupAccessor bound to P3's child classes.
                                    return new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.GroupAccessor();
                                }

                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P3</summary>
                                public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P3";

                                /// <summary>为了追加编辑加减Group的Groupの定义</summary>
                                public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3>
                                {
                                    /// <summary>
                                    /// Accessor for P3's switch, built on every read.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.Enable, ToggleState> Enable
                                    {
                                        // Typed with P3.Enable and ToggleState.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.Enable, ToggleState>(); }
                                    }
                                    /// <summary>
                                    /// Accessor for P3's format, tied to IpOutputFormat.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat> Format
                                    {
                                        // Fresh instance per get.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat>(); }
                                    }
                                    /// <summary>
                                    /// Accessor for P3's raw-string source name.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.SourceName> SourceName
                                    {
                                        // New instance on each read.
                                        get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.SourceName>(); }
                                    }
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P3/Enable [SettingLevel : 100]</summary>
                                public class Enable
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Raw text of P3's switch.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Item for P3.Enable, looked up again with Key on each
                                        // access.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    /// candidates取得
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        // Candidates taken from the Item fetched at this moment.
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>先行定义的值的翻译</summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Default On for the out parameter, left in place when
                                        // parsing fails.
                                        key = ToggleState.On;

                                        // Case-sensitive test against "On" and "Off"; "ON" fails.
                                        if (!_table.ContainsValue(value))
                                        {
                                            // Return path for unknown text.
                                            return false;
                                        }

                                        // For "On" this yields ToggleState.On; a match is ensured
                                        // by the check above.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // True only after an exact match.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed switch for P3, throwing InvalidOperationException
                                    /// unless the stored text is "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        // Recomputed on every access; no cached result.
                                        get
                                        {
                                            // Receives TryParse's result.
                                            ToggleState buf;
                                            // On failure the message text comes from a second read
                                            // of Value.
                                            if (TryParse(Value, out buf))
                                                return buf;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        // Stores the ToAlias string of the member, which must
                                        // equal the member's table entry for TypeValue to read it
                                        // back.
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Writes the text unchecked; null passes through as null.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.Enable, ToggleState> GetAccessor()
                                    {
                                        // Typed accessor for P3.Enable, new per call.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.Enable, ToggleState>();
                                    }

                                    /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P3/Enable</summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P3/Enable";

                                    /// <summary>設定レベル</summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// On to "On" and Off to "Off", used by TryParse to map stored
                                    /// text back to a member.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
            
                                }
                                /// <summary>Key : General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/P3/Format [SettingLevel : 100]</summary>
                                public partial class Format
                                {
                                    /// <summary>
                                    ///从Xml文件获得设定值
                                    /// </summary>
                                    public static string Value
                                    {
                                        // Raw format text for P3, read through Util.GetValue with
                                        // Key on each call.
                                        get => Cytaria.Config.Config.Util.GetValue(key: Key);
                                    }

                                    /// <summary>
                                    ///从Xml文件获得Item类型实体
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        // Fresh GetItem lookup per access, hidden from debugger
                                        // windows.
                                        get => Cytaria.Config.Config.Util.GetItem(Key);
                                    }

                                    /// <summary>
                                    /// candidates取得
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                                    {
                                        // Forwarded from a newly fetched Item; TryParse does not
                                        // consult it.
                                        get { return Item.Candidates; }
                                    }

                                    /// <summary>先行定义的值的翻译</summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Default NDI for the out parameter, kept when the input
                                        // is not among _table's strings.
                                        key = IpOutputFormat.NDI;

                                        // Succeeds only when the text equals one of _table's
                                        // strings exactly, using ordinal, case-sensitive
                                        // comparison; null fails unless an entry holds null.
                                        if (!_table.ContainsValue(value))
                                        {
                                            // Rejection path with key still NDI.
                                            return false;
                                        }

                                        // Takes the first pair whose string matches, in the
                                        // dictionary's enumeration order. The check above ensures
                                        // one exists.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // True means key came from _table.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed P3 format, or InvalidOperationException when TryParse
                                    /// rejects the stored text.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        // Each access re-reads Value and parses it again.
                                        get
                                        {
                                            // Output slot for TryParse.
                                            IpOutputFormat buf;
                                            // A second Value read builds the exception text, so
                                            // the message shows the value returned at that moment.
                                            if (TryParse(Value, out buf))
                                                return buf;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Stores the ToAlias string of the member; TypeValue reads
                                        // it back only if that string appears in _table for the
                                        // same member.
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    ///敲入设定值
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // Writes the text as given, with no check against _table;
                                        // null stays null.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>Accessor取得</summary>
                                    public static Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat> GetAccessor()
                                    {
                                        // New accessor per call, typed with P3.Format and
                                        // IpOutputFormat, the same type P3.GroupAccessor.Format
                                        // returns.
                                        return new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.Format, IpOutputFormat>();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Gives typed access to the configuration items under the "R1" key tree: compression format and
 * quality settings, the video and audio options of the XAVC HD Long422 25 format, remote
 * operation, batch capture, scheduled recording and destination. Each leaf class pairs a
 * slash-separated key with static members that read and write through Cytaria.Config.Config.Util,
 * and most of them turn the stored string into an enum through a private table. On the read path,
 * Value is passed to TryParse and then to TypeValue, which returns the enum or throws. On the
 * write path, SetValue assigns Item.Value. Group classes hold a key prefix, resolve their Group,
 * and build GroupAccessor objects whose properties create one Accessor per child item. The only
 * static state is Key, SettingLevel and the tables, so every property read goes back to the store.
 */
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config {

    public partial class R1 {

        public partial class Compression {

            public partial class MXF_XAVC_HD_Long422_25_ {

                public partial class Video {

                    public partial class ScalingMethod {

                        /// <summary>
                        /// Slash-separated path passed to every Util call in this class. Its middle
                        /// segment "MXF(XAVC HD Long422 25)" is the same text that
                        /// Compression.Format's table stores for MxfXavcL422Hd25. The field is
                        /// static but not readonly, so reassigning it would send Item, Candidates
                        /// and both SetValue overloads to a different item.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XAVC HD Long422 25)/Video/ScalingMethod";

                        /// <summary>
                        /// Every item class in this file declares level 100, and no member in this
                        /// file reads it.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Hidden from debugger windows. Each read calls GetItem(Key) again,
                        /// because the class keeps no item reference of its own.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                        /// <summary>
                        /// Taken from the store's item rather than from _table. The two lists are
                        /// separate, and nothing in this class keeps them in step.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get => Item.Candidates; }

                        /// <summary>
                        /// Reverse lookup from a stored string to the enum. Matching uses == on
                        /// strings, which is ordinal and case-sensitive: "Crop" returns true with
                        /// Crop, while "crop" or " Crop" return false. A null value matches no
                        /// entry and also returns false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key) 
                        {
                            // An out parameter must be assigned on every path, so a failed parse
                            // leaves Bars, the first row. Callers must check the return value
                            // rather than the key, because a stored "Bars" and a failed parse
                            // leave the same key.
                            key = Third.Config.ScalingMethod.Bars;

                            if (!_table.ContainsValue(value)) {
                                return false;
                            }

                            // ContainsValue has already found a match, so FirstOrDefault cannot
                            // fall back to the default pair here. The three strings are distinct,
                            // so the first match is the only one.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Reads Value, parses it through TryParse, and throws
                        /// InvalidOperationException naming the stored string when no row matches.
                        /// For example, a stored "Zoom" throws with "No typed value for Zoom". On
                        /// failure, Value is read a second time to build the message.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get {
                                Third.Config.ScalingMethod value;
                                if (!TryParse(Value, out value)) 
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
    
                                return value;
                            }
                        }

                        /// <summary>
                        /// Writes whatever string ToAlias returns for the member. TypeValue can
                        /// read it back only if that string equals the table row for the same
                        /// member, such as "Stretch" for Stretch.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Hands the string to the item without checking it against _table or
                        /// Candidates. If the store keeps a string outside the table, such as
                        /// "Fit", the next TypeValue read throws.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>
                        /// Each call builds a new Accessor whose type arguments are this class and
                        /// its enum. The class has no instance state to pass in.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod,Third.Config.ScalingMethod> GetAccessor() 
                        { 
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod,Third.Config.ScalingMethod>(); 
                        }

                        /// <summary>
                        /// Enum-to-string rows read only by TryParse. Static field initializers run
                        /// before any static field of the class is first read, so placing the table
                        /// after the methods does not matter. An enum member without a row here can
                        /// never be produced by a successful parse.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                        {
                            { Third.Config.ScalingMethod.Bars, "Bars" },
                            { Third.Config.ScalingMethod.Crop, "Crop" },
                            { Third.Config.ScalingMethod.Stretch, "Stretch" },
                        };   
                    }

                    /// <summary>
                    /// Quality setting for the same format, built on the same pattern. Unlike
                    /// ScalingMethod, this class declares its own Value.
                    /// </summary>
                    public class Quality {

                        /// <summary>
                        /// Same format segment as the scaling item; only the last path part
                        /// differs.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XAVC HD Long422 25)/Video/Quality";

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Each read returns the current stored string straight from GetValue(Key),
                        /// and this is the input that TypeValue parses.
                        /// </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                        public static IEnumerable<string> Candidates { get => Item.Candidates; }

                        /// <summary>
                        /// Accepts exactly "HiSpeed", "Normal" or "Fine". For example, "Fine"
                        /// returns true with Fine, while "fine" or "High" return false.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key) 
                        {
                            // A failed parse leaves HiSpeed, so a false return and a stored
                            // "HiSpeed" leave the same key.
                            key = XavcQuality.HiSpeed;

                            if (!_table.ContainsValue(value)) {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws whenever the stored string is outside the three table strings. A
                        /// caller that must not throw should call TryParse on Value instead.
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get {
                                XavcQuality value;
                                if (!TryParse(Value, out value)) 
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
    
                                return value;
                            }
                        }

                        /// <summary>
                        /// The round trip through TypeValue holds only if ToAlias yields "HiSpeed",
                        /// "Normal" or "Fine" for the matching member.
                        /// </summary>
                        public static void SetValue(XavcQuality value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Skips the table, so a caller passing "Best" gets no error here.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>
                        /// Builds a new accessor on each call, typed by this class and XavcQuality.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.Quality,XavcQuality> GetAccessor() 
                        { 
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.Quality,XavcQuality>(); 
                        }

                        /// <summary>
                        /// Three rows whose strings equal the enum member names.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                        {
                            { XavcQuality.HiSpeed, "HiSpeed" },
                            { XavcQuality.Normal, "Normal" },
                            { XavcQuality.Fine, "Fine" },
                        };   
                    }

                    /// <summary>
                    /// On/Off item in the same video group. It shares ToggleState and the same
                    /// two-row table shape with HQ150Limit, LocalOperation and both batch-capture
                    /// items.
                    /// </summary>
                    public class ClosedGOP {

                        public static string Key = "R1/Compression/MXF(XAVC HD Long422 25)/Video/ClosedGOP";

                        public static int SettingLevel = 100;

                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                        public static IEnumerable<string> Candidates { get => Item.Candidates; }

                        public static bool TryParse(string value, out ToggleState key) 
                        {
                            // A failed parse leaves On, so a caller that ignores the return value
                            // treats an unreadable setting as switched on.
                            key = ToggleState.On;

                            if (!_table.ContainsValue(value)) {
                                return false;
                            }

                            // With two rows, "On" maps to On and "Off" maps to Off; "on", "true"
                            // and "1" all fail the check above.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException for any stored text other than "On" or
                        /// "Off".
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get {
                                ToggleState value;
                                if (!TryParse(Value, out value)) 
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
    
                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores the ToAlias text, which must be "On" or "Off" for TypeValue to
                        /// read it back.
                        /// </summary>
                        public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Writes the string without validation.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value; }

                        public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP,ToggleState> GetAccessor() 
                        { 
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP,ToggleState>(); 
                        }

                        /// <summary>
                        /// The only two strings TryParse accepts for this item.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                        {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" },
                        };   
                    }
                }

                /// <summary>
                /// Group node for the format's audio settings. It holds only the key prefix,
                /// resolves the store's Group for that prefix, and hands out a GroupAccessor.
                /// </summary>
                public class Audio {

                    public static string Key = "R1/Compression/MXF(XAVC HD Long422 25)/Audio";

                    /// <summary>
                    /// Each read asks GetGroup for the group under Key, and no reference is kept
                    /// here.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

                    /// <summary>
                    /// Returns a new GroupAccessor on every call.
                    /// </summary>
                    public static GroupAccessor GetAccessor() 
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Uses this group class as the base accessor's type argument and adds one
                    /// property per child item.
                    /// </summary>
                    public class GroupAccessor:Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Audio>
                    {
                        /// <summary>
                        /// Builds the same accessor type as Audio.Format.GetAccessor(), and each
                        /// read creates a new instance.
                        /// </summary>
                        public Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Audio.Format,DefaultAudioFormat> Format { get => new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Audio.Format,DefaultAudioFormat>(); }
                    }

                    /// <summary>
                    /// Audio format item. Its enum identifiers start with an underscore, but the
                    /// stored strings do not.
                    /// </summary>
                    public class Format {

                        public static string Key = "R1/Compression/MXF(XAVC HD Long422 25)/Audio/Format";

                        public static int SettingLevel = 100;

                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                        public static IEnumerable<string> Candidates { get => Item.Candidates; }

                        /// <summary>
                        /// Matches against the stored strings, not the identifiers: "24bit16ch"
                        /// returns true with _24bit16ch, while "_24bit16ch" returns false.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key) 
                        {
                            // An identifier cannot start with a digit, which is why the default
                            // member is spelled _24bit8ch while its stored string is "24bit8ch".
                            key = DefaultAudioFormat._24bit8ch;

                            if (!_table.ContainsValue(value)) {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws for any stored text other than "24bit8ch" or "24bit16ch".
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get {
                                DefaultAudioFormat value;
                                if (!TryParse(Value, out value)) 
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
    
                                return value;
                            }
                        }

                        /// <summary>
                        /// A round trip needs ToAlias to return "24bit8ch" rather than the
                        /// identifier "_24bit8ch", because only the table string parses.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Writes the string as given, with no check against _table.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>
                        /// Creates the same accessor type that the audio GroupAccessor's Format
                        /// property creates.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Audio.Format,DefaultAudioFormat> GetAccessor() 
                        { 
                            return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Audio.Format,DefaultAudioFormat>(); 
                        }

                        /// <summary>
                        /// Two rows. The key side carries the underscore prefix and the value side
                        /// does not.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };   
                    }
                }
            }

            /// <summary>
            /// Chooses the recording container and codec. Its stored strings are display-style
            /// names that differ from the enum names, so the table is the only bridge between the
            /// two.
            /// </summary>
            public class Format {

                /// <summary>
                /// Path with no format segment; the nested format group's keys add one under
                /// "R1/Compression".
                /// </summary>
                public static string Key = "R1/Compression/Format";

                public static int SettingLevel = 100;

                public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                /// <summary>
                /// The allowed strings come from the store, not from the 33 table rows.
                /// </summary>
                public static IEnumerable<string> Candidates { get => Item.Candidates; }

                /// <summary>
                /// Parses by display string: "MXF(HQX)" returns true with MxfHqx, while "MxfHqx"
                /// returns false because only the stored strings are compared.
                /// </summary>
                public static bool TryParse(string value, out RecordContainerCodec key) 
                {
                    // A failed parse leaves AviHqx, the first row.
                    key = RecordContainerCodec.AviHqx;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    // Each of the 33 rows holds a distinct string, so the first match
                    // FirstOrDefault finds is the only one. ContainsValue and FirstOrDefault each
                    // scan the rows linearly.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws when the stored string is missing from the table, for example a trailing
                /// space after "MXF(DNxHD 36)".
                /// </summary>
                public static RecordContainerCodec TypeValue
                {
                    get {
                        RecordContainerCodec value;
                        if (!TryParse(Value, out value)) 
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
    
                        return value;
                    }
                }

                /// <summary>
                /// The stored text must match the display string in the table, such as "MXF(XAVC HD
                /// Long422 25)" for MxfXavcL422Hd25, for TypeValue to read it back.
                /// </summary>
                public static void SetValue(RecordContainerCodec value) { Item.Value = value.ToAlias(); }
                /// <summary>
                /// Stores a free string. Spelling must match a table row exactly, including
                /// parentheses and spaces, or TypeValue throws later.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value; }

                /// <summary>
                /// A new accessor per call, typed by this class and RecordContainerCodec.
                /// </summary>
                public static Accessor<R1.Compression.Format,RecordContainerCodec> GetAccessor() 
                { 
                    return new Accessor<R1.Compression.Format,RecordContainerCodec>(); 
                }

                /// <summary>
                /// The row for MxfXavcL422Hd25 stores "MXF(XAVC HD Long422 25)", the same text that
                /// forms the path segment of the nested MXF_XAVC_HD_Long422_25_ keys.
                /// </summary>
                private static Dictionary<RecordContainerCodec, string> _table = new Dictionary<RecordContainerCodec, string>()
                {
                    { RecordContainerCodec.AviHqx, "HQX" },
                    { RecordContainerCodec.MxfXdcamHd422, "MXF(XDCAM HD422)" },
                    { RecordContainerCodec.MxfXdcamHd, "MXF(XDCAM HD)" },
                    { RecordContainerCodec.MxfXdcamImx, "MXF(XDCAM IMX)" },
                    { RecordContainerCodec.MxfXdcamDv, "MXF(XDCAM DV)" },
                    { RecordContainerCodec.MxfHqx, "MXF(HQX)" },
                    { RecordContainerCodec.MxfDnxhd220, "MXF(DNxHD 220)" },
                    { RecordContainerCodec.MxfDnxhd145, "MXF(DNxHD 145)" },
                    { RecordContainerCodec.MxfDnxhd100, "MXF(DNxHD 100)" },
                    { RecordContainerCodec.MxfDnxhd36, "MXF(DNxHD 36)" },
                    { RecordContainerCodec.MxfXavcI4K480C, "MXF(XAVC 4K Intra Class480 CBG)" },
                    { RecordContainerCodec.MxfXavcI4K480V, "MXF(XAVC 4K Intra Class480 VBR)" },
                    { RecordContainerCodec.MxfXavcI4K300C, "MXF(XAVC 4K Intra Class300 CBG)" },
                    { RecordContainerCodec.MxfXavcI4K300V, "MXF(XAVC 4K Intra Class300 VBR)" },
                    { RecordContainerCodec.MxfXavcIQfhd480C, "MXF(XAVC QFHD Intra Class480 CBG)" },
                    { RecordContainerCodec.MxfXavcIQfhd480V, "MXF(XAVC QFHD Intra Class480 VBR)" },
                    { RecordContainerCodec.MxfXavcIQfhd300C, "MXF(XAVC QFHD Intra Class300 CBG)" },
                    { RecordContainerCodec.MxfXavcIQfhd300V, "MXF(XAVC QFHD Intra Class300 VBR)" },
                    { RecordContainerCodec.MxfXavcL422Qfhd200, "MXF(XAVC QFHD Long422 200)" },
                    { RecordContainerCodec.MxfXavcL422Qfhd140, "MXF(XAVC QFHD Long422 140)" },
                    { RecordContainerCodec.MxfXavcL422Qfhd100, "MXF(XAVC QFHD Long422 100)" },
                    { RecordContainerCodec.MxfXavcLQfhd150, "MXF(XAVC QFHD Long 150)" },
                    { RecordContainerCodec.MxfXavcLQfhd100, "MXF(XAVC QFHD Long 100)" },
                    { RecordContainerCodec.MxfXavcLQfhd60, "MXF(XAVC QFHD Long 60)" },
                    { RecordContainerCodec.MxfXavcIHd100, "MXF(XAVC HD Intra Class100)" },
                    { RecordContainerCodec.MxfXavcIHd50, "MXF(XAVC HD Intra Class50)" },
                    { RecordContainerCodec.MxfXavcL422Hd50, "MXF(XAVC HD Long422 50)" },
                    { RecordContainerCodec.MxfXavcL422Hd35, "MXF(XAVC HD Long422 35)" },
                    { RecordContainerCodec.MxfXavcL422Hd25, "MXF(XAVC HD Long422 25)" },
                    { RecordContainerCodec.MxfProRes422Hq, "MXF(Apple ProRes 422 HQ)" },
                    { RecordContainerCodec.MxfProRes422, "MXF(Apple ProRes 422)" },
                    { RecordContainerCodec.MxfProRes422Lt, "MXF(Apple ProRes 422 LT)" },
                    { RecordContainerCodec.MxfProRes422Proxy, "MXF(Apple ProRes 422 Proxy)" },
                };   
            }

            /// <summary>
            /// Quality preset item keyed at "R1/Compression/Setting" and typed by RecordHqxQuality.
            /// </summary>
            public class Setting {

                public static string Key = "R1/Compression/Setting";

                public static int SettingLevel = 100;

                public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                public static IEnumerable<string> Candidates { get => Item.Candidates; }

                /// <summary>
                /// Accepts "Custom", "OnlineStandard", "OnlineFine" or "Offline". For example,
                /// "OnlineFine" returns true with OnlineFine, while "Online Fine" returns false.
                /// </summary>
                public static bool TryParse(string value, out RecordHqxQuality key) 
                {
                    // A failed parse leaves Custom, the first row.
                    key = RecordHqxQuality.Custom;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws InvalidOperationException for any stored text outside the four rows.
                /// </summary>
                public static RecordHqxQuality TypeValue
                {
                    get {
                        RecordHqxQuality value;
                        if (!TryParse(Value, out value)) 
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
    
                        return value;
                    }
                }

                /// <summary>
                /// Writes the ToAlias text, which must equal one of the four row strings.
                /// </summary>
                public static void SetValue(RecordHqxQuality value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value; }

                public static Accessor<R1.Compression.Setting,RecordHqxQuality> GetAccessor() 
                { 
                    return new Accessor<R1.Compression.Setting,RecordHqxQuality>(); 
                }

                /// <summary>
                /// Four rows whose strings equal the enum member names.
                /// </summary>
                private static Dictionary<RecordHqxQuality, string> _table = new Dictionary<RecordHqxQuality, string>()
                {
                    { RecordHqxQuality.Custom, "Custom" },
                    { RecordHqxQuality.OnlineStandard, "OnlineStandard" },
                    { RecordHqxQuality.OnlineFine, "OnlineFine" },
                    { RecordHqxQuality.Offline, "Offline" },
                };   
            }

            /// <summary>
            /// On/Off item directly under Compression, using the same two-row table shape as
            /// ClosedGOP.
            /// </summary>
            public class HQ150Limit {

                public static string Key = "R1/Compression/HQ150Limit";

                public static int SettingLevel = 100;

                public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                public static IEnumerable<string> Candidates { get => Item.Candidates; }

                /// <summary>
                /// Only "On" and "Off" parse, and any other text returns false.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key) 
                {
                    // A failed parse leaves On.
                    key = ToggleState.On;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws for any stored value other than the two accepted strings.
                /// </summary>
                public static ToggleState TypeValue
                {
                    get {
                        ToggleState value;
                        if (!TryParse(Value, out value)) 
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
    
                        return value;
                    }
                }

                /// <summary>
                /// Stores the ToAlias text for the toggle.
                /// </summary>
                public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value; }

                public static Accessor<R1.Compression.HQ150Limit,ToggleState> GetAccessor() 
                { 
                    return new Accessor<R1.Compression.HQ150Limit,ToggleState>(); 
                }

                /// <summary>
                /// The same two strings as every other ToggleState table in this file.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };   
            }
        }

        /// <summary>
        /// Group node for remote settings, with a single child item.
        /// </summary>
        public class Remote {

            public static string Key = "R1/Remote";

            /// <summary>
            /// Resolves the store's group for "R1/Remote" on each read.
            /// </summary>
            public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

            public static GroupAccessor GetAccessor() 
            {
                return new GroupAccessor();
            }

            public class GroupAccessor:Third.Config.GroupAccessor<R1.Remote>
            {
                /// <summary>
                /// Only property of this accessor, and it builds a new LocalOperation accessor on
                /// each read.
                /// </summary>
                public Accessor<R1.Remote.LocalOperation,ToggleState> LocalOperation { get => new Accessor<R1.Remote.LocalOperation,ToggleState>(); }
            }

            /// <summary>
            /// On/Off item read and written under "R1/Remote/LocalOperation".
            /// </summary>
            public class LocalOperation {

                public static string Key = "R1/Remote/LocalOperation";

                public static int SettingLevel = 100;

                public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                public static IEnumerable<string> Candidates { get => Item.Candidates; }

                /// <summary>
                /// "On" returns true with On, "Off" returns true with Off, and anything else
                /// returns false.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key) 
                {
                    // A failed parse leaves On.
                    key = ToggleState.On;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws InvalidOperationException when the stored text is neither "On" nor "Off".
                /// </summary>
                public static ToggleState TypeValue
                {
                    get {
                        ToggleState value;
                        if (!TryParse(Value, out value)) 
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
    
                        return value;
                    }
                }

                /// <summary>
                /// Stores the ToAlias text for the toggle.
                /// </summary>
                public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value; }

                public static Accessor<R1.Remote.LocalOperation,ToggleState> GetAccessor() 
                { 
                    return new Accessor<R1.Remote.LocalOperation,ToggleState>(); 
                }

                /// <summary>
                /// Two rows, the same as the other ToggleState items.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };   
            }
        }

        /// <summary>
        /// Group node for batch capture, with two On/Off children.
        /// </summary>
        public class BatchCapture {

            public static string Key = "R1/BatchCapture";

            /// <summary>
            /// Fetched again from the store on every read.
            /// </summary>
            public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

            public static GroupAccessor GetAccessor() 
            {
                return new GroupAccessor();
            }

            /// <summary>
            /// Exposes one accessor property per child item.
            /// </summary>
            public class GroupAccessor:Third.Config.GroupAccessor<R1.BatchCapture>
            {
                /// <summary>
                /// Builds a new CaptureContinueOnError accessor on each read.
                /// </summary>
                public Accessor<R1.BatchCapture.CaptureContinueOnError,ToggleState> CaptureContinueOnError { get => new Accessor<R1.BatchCapture.CaptureContinueOnError,ToggleState>(); }
                /// <summary>
                /// Builds a new NotCaptureCompleteItem accessor on each read.
                /// </summary>
                public Accessor<R1.BatchCapture.NotCaptureCompleteItem,ToggleState> NotCaptureCompleteItem { get => new Accessor<R1.BatchCapture.NotCaptureCompleteItem,ToggleState>(); }
            }

            /// <summary>
            /// On/Off item keyed at "R1/BatchCapture/CaptureContinueOnError".
            /// </summary>
            public class CaptureContinueOnError {

                public static string Key = "R1/BatchCapture/CaptureContinueOnError";

                public static int SettingLevel = 100;

                public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                public static IEnumerable<string> Candidates { get => Item.Candidates; }

                /// <summary>
                /// Case-sensitive match against "On" and "Off" only.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key) 
                {
                    key = ToggleState.On;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws when the stored text is not one of the two table strings.
                /// </summary>
                public static ToggleState TypeValue
                {
                    get {
                        ToggleState value;
                        if (!TryParse(Value, out value)) 
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
    
                        return value;
                    }
                }

                /// <summary>
                /// Stores the ToAlias text for the toggle.
                /// </summary>
                public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value; }

                public static Accessor<R1.BatchCapture.CaptureContinueOnError,ToggleState> GetAccessor() 
                { 
                    return new Accessor<R1.BatchCapture.CaptureContinueOnError,ToggleState>(); 
                }

                /// <summary>
                /// Two rows, the same strings as the other toggles.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };   
            }

            /// <summary>
            /// Second batch-capture toggle, built on the same pattern as the first.
            /// </summary>
            public class NotCaptureCompleteItem {

                public static string Key = "R1/BatchCapture/NotCaptureCompleteItem";

                public static int SettingLevel = 100;

                public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                public static IEnumerable<string> Candidates { get => Item.Candidates; }

                /// <summary>
                /// Case-sensitive match against "On" and "Off" only.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key) 
                {
                    key = ToggleState.On;

                    if (!_table.ContainsValue(value)) {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws when the stored text cannot be parsed.
                /// </summary>
                public static ToggleState TypeValue
                {
                    get {
                        ToggleState value;
                        if (!TryParse(Value, out value)) 
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
    
                        return value;
                    }
                }

                /// <summary>
                /// Stores the ToAlias text for the toggle.
                /// </summary>
                public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value; }

                public static Accessor<R1.BatchCapture.NotCaptureCompleteItem,ToggleState> GetAccessor() 
                { 
                    return new Accessor<R1.BatchCapture.NotCaptureCompleteItem,ToggleState>(); 
                }

                /// <summary>
                /// Two rows, the same strings as the other toggles.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };   
            }
        }

        /// <summary>
        /// Group node for scheduled recording, with one text child.
        /// </summary>
        public class ScheduleRec {

            public static string Key = "R1/ScheduleRec";

            /// <summary>
            /// Resolved from the store on every read.
            /// </summary>
            public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

            public static GroupAccessor GetAccessor() 
            {
                return new GroupAccessor();
            }

            public class GroupAccessor:Third.Config.GroupAccessor<R1.ScheduleRec>
            {
                /// <summary>
                /// This accessor takes a single type argument because the item has no enum type.
                /// </summary>
                public Accessor<R1.ScheduleRec.FilePath> FilePath { get => new Accessor<R1.ScheduleRec.FilePath>(); }
            }

            /// <summary>
            /// Free-text item. It has no Candidates, TryParse, TypeValue or table, so its value is
            /// read and written only as a plain string.
            /// </summary>
            public class FilePath {

                public static string Key = "R1/ScheduleRec/FilePath";

                public static int SettingLevel = 100;

                /// <summary>
                /// Returns the stored string as is; no parsing is done in this class.
                /// </summary>
                public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key);}

                /// <summary>
                /// Writes the string without any check on its contents.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value; }

                /// <summary>
                /// Creates the single-argument accessor that the group's FilePath property also
                /// creates.
                /// </summary>
                public static Accessor<R1.ScheduleRec.FilePath> GetAccessor() 
                { 
                    return new Accessor<R1.ScheduleRec.FilePath>(); 
                }
            }
        }

        public partial class Destination {

            /// <summary>
            /// Prefix for the destination group; Group and GetAccessor use it the same way the
            /// other group classes use theirs.
            /// </summary>
            public static string Key = "R1/Destination";

            /// <summary>
            /// Resolved from the store with GetGroup on each read.
            /// </summary>
            public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }

            public static GroupAccessor GetAccessor() 
            {
                return new GroupAccessor();
            }
        }
    }
}

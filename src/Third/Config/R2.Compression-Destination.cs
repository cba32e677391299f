/*
 * Wraps R2 configuration entries for compression, remote control, batch capture, schedule
 * recording and destination as static classes keyed by path-like strings. Each setting class reads
 * its Item through Cytaria.Config.Config.Util on every access. The enum-backed setting classes
 * convert between stored text and an enum through a private table of enum-to-text pairs. Reads go
 * from Value through TryParse to TypeValue, which throws when the text is not in the table. Writes
 * go through SetValue, either from an enum via ToAlias or from raw text with no check. Group
 * classes expose their Group from the same Util, plus a GroupAccessor whose properties build fresh
 * Accessor instances for their child settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config {

    public partial class R2 {
        public partial class Compression {
            public partial class MXF_XAVC_HD_Long422_25_ {
                public partial class Video {
                    public partial class ScalingMethod   {
                        /// <summary>
                        /// The segment "MXF(XAVC HD Long422 25)" is the same text the
                        /// Compression.Format table stores for
                        /// RecordContainerCodec.MxfXavcL422Hd25. Key is a mutable static field that
                        /// Item and Candidates read on every access, so reassigning it redirects
                        /// both.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 25)/Video/ScalingMethod";
                        /// <summary>
                        /// Set to 100 here, as it is for every setting in this file.
                        /// </summary>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Hidden from debugger variable windows, so inspecting the class does not
                        /// call GetItem as a side effect.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// The allowed values come from the store's Item, not from _table, so a
                        /// candidate that is absent from the table would still fail TryParse.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// TypeValue depends on the text side of this table. Each text must be
                        /// unique because the lookup takes the first match, and matching uses
                        /// string equality, so it is exact and case-sensitive.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
                        {
                            { Third.Config.ScalingMethod.Bars, "Bars" },
                            { Third.Config.ScalingMethod.Crop, "Crop" },
                            { Third.Config.ScalingMethod.Stretch, "Stretch" },
                        };

                        /// <summary>
                        /// Does a reverse lookup from stored text to enum. ContainsValue scans the
                        /// values first, then FirstOrDefault scans again to fetch the matching key,
                        /// so the cost grows with the table size.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
                            // This is the fallback written to the out parameter on a miss. Because
                            // it is also a valid value, callers must check the return value rather
                            // than the key.
                            key = Third.Config.ScalingMethod.Bars;
                            // The left operand assigns the found key, and the right operand then
                            // rereads the same variable, so the comparison is true on every hit.
                            // Example: "Crop" yields Crop and true. "crop" or null yield Bars and
                            // false, because ContainsValue finds no such text.
                            return _table.ContainsValue(value) ? (key = _table.FirstOrDefault(s => s.Value == value).Key) == key : false;
                        }

                        /// <summary>
                        /// Strict typed read. It throws rather than returning the Bars fallback
                        /// that TryParse leaves behind on a miss.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue {
                            get {
                                Third.Config.ScalingMethod key;
                                // A null Value concatenates as empty text, so the message then
                                // ends with "for ".
                                if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        /// <summary>
                        /// Stores whatever ToAlias returns for the enum. TypeValue reads it back
                        /// only if that text equals the enum's entry in _table.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();

                        /// <summary>
                        /// Raw write with no check against _table or Candidates. An unlisted string
                        /// is stored and later makes TypeValue throw. Null passes through the
                        /// conditional access and is stored as null.
                        /// </summary>
                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        /// <summary>
                        /// Each call creates a new Accessor bound to this class and the enum type,
                        /// so callers never share an accessor instance.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() => new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                    }

                    /// <summary>
                    /// Quality setting of the same video group, read and written as XavcQuality
                    /// through the same Value, TryParse, TypeValue and SetValue path.
                    /// </summary>
                    public class Quality   {
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 25)/Video/Quality";
                        /// <summary>
                        /// Fetched from the store through Util on each read. Nothing in this class
                        /// caches it.
                        /// </summary>
                        public static string Value                                 => Cytaria.Config.Config.Util.GetValue(Key);
                        public static int SettingLevel = 100;
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Example: "Normal" maps to XavcQuality.Normal, while "normal" or "NORMAL"
                        /// find no entry.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
                        {
                            { XavcQuality.HiSpeed, "HiSpeed" },
                            { XavcQuality.Normal, "Normal" },
                            { XavcQuality.Fine, "Fine" },
                        };

                        /// <summary>
                        /// Example: TryParse("Fine", out q) sets q to Fine and returns true.
                        /// TryParse("", out q) leaves q at HiSpeed and returns false.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key) {
                            key = XavcQuality.HiSpeed;
                            return _table.ContainsValue(value) ? (key = _table.FirstOrDefault(s => s.Value == value).Key) == key : false;
                        }

                        public static XavcQuality TypeValue {
                            get {
                                XavcQuality key;
                                // Any stored text outside HiSpeed, Normal and Fine ends here with
                                // an InvalidOperationException naming that text.
                                if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        /// <summary>
                        /// A later TypeValue read succeeds only if ToAlias produces one of the
                        /// three texts in _table.
                        /// </summary>
                        public static void SetValue(XavcQuality value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality> GetAccessor() => new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality>();
                    }

                    /// <summary>
                    /// Two-state toggle for the XAVC HD Long422 25 video group, typed as
                    /// ToggleState.
                    /// </summary>
                    public class ClosedGOP   {
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 25)/Video/ClosedGOP";
                        public static string Value                                 => Cytaria.Config.Config.Util.GetValue(Key);
                        public static int SettingLevel = 100;
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Only the exact texts "On" and "Off" parse. Inputs such as "on", "true"
                        /// or "1" return false.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                        {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" },
                        };

                        /// <summary>
                        /// The fallback is On, so a failed parse and a genuine "On" leave the same
                        /// key. Only the return value tells them apart.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key) {
                            key = ToggleState.On;
                            return _table.ContainsValue(value) ? (key = _table.FirstOrDefault(s => s.Value == value).Key) == key : false;
                        }

                        public static ToggleState TypeValue {
                            get {
                                ToggleState key;
                                // A stored "Off" returns ToggleState.Off. A stored "off" throws
                                // here instead of defaulting.
                                if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState> GetAccessor() => new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState>();
                    }
                }

                /// <summary>
                /// Group node for this format's audio settings. It has a Group and an accessor but
                /// no value of its own.
                /// </summary>
                public class Audio   {
                    public static string Key = "R2/Compression/MXF(XAVC HD Long422 25)/Audio";
                    public static Cytaria.Config.Group Group {
                        get {
                            // The group is looked up by Key on each read, with no caching in this
                            // class.
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    public static R2.Compression.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor GetAccessor() => new R2.Compression.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor();
                    /// <summary>
                    /// Typed view over the audio group, with one property for its Format child.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Audio> {
                        /// <summary>
                        /// Each read builds a new Accessor, so two reads return different
                        /// instances.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format   => new Accessor<Format, DefaultAudioFormat>();
                    }

                    /// <summary>
                    /// Audio format of the XAVC HD Long422 25 destination, typed as
                    /// DefaultAudioFormat.
                    /// </summary>
                    public class Format   {
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 25)/Audio/Format";
                        public static string Value                                 => Cytaria.Config.Config.Util.GetValue(Key);
                        public static int SettingLevel = 100;
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// The enum names carry a leading underscore because C# identifiers cannot
                        /// begin with a digit. The stored text has no underscore, so "24bit16ch"
                        /// maps to _24bit16ch.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };

                        public static bool TryParse(string value, out DefaultAudioFormat key) {
                            // _24bit8ch is the fallback left in place when the text is not found.
                            key = DefaultAudioFormat._24bit8ch;
                            return _table.ContainsValue(value) ? (key = _table.FirstOrDefault(s => s.Value == value).Key) == key : false;
                        }

                        public static DefaultAudioFormat TypeValue {
                            get {
                                DefaultAudioFormat key;
                                // Text such as "_24bit8ch", which carries the identifier's
                                // underscore, is not in the table and throws here.
                                if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();

                        public static void SetValue(string value) => Item.Value = value?.ToString();
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Audio.Format, DefaultAudioFormat> GetAccessor() => new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Audio.Format, DefaultAudioFormat>();
                    }
                }
            }

            /// <summary>
            /// Container and codec choice for R2 compression, stored as the display text from
            /// _table and typed as RecordContainerCodec.
            /// </summary>
            public class Format   {
                public static string Key = "R2/Compression/Format";
                public static string Value                                 => Cytaria.Config.Config.Util.GetValue(Key);
                public static int SettingLevel = 100;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                public static IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// The texts contain spaces and parentheses and must match exactly. For example,
                /// "MXF(XAVC HD Long422 25)" parses to MxfXavcL422Hd25, and the same text forms the
                /// key segment of the nested MXF_XAVC_HD_Long422_25_ settings. Every text here must
                /// stay unique for the reverse lookup.
                /// </summary>
                private static Dictionary<RecordContainerCodec, string> _table = new Dictionary<RecordContainerCodec, string>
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

                /// <summary>
                /// On a miss ContainsValue runs through every entry, and on a hit FirstOrDefault
                /// rescans from the start. A late entry such as "MXF(Apple ProRes 422 Proxy)"
                /// therefore costs two near-full passes.
                /// </summary>
                public static bool TryParse(string value, out RecordContainerCodec key) {
                    // AviHqx is the fallback on a miss, and it is also a real codec, so the return
                    // value must be checked.
                    key = RecordContainerCodec.AviHqx;
                    return _table.ContainsValue(value) ? (key = _table.FirstOrDefault(s => s.Value == value).Key) == key : false;
                }

                public static RecordContainerCodec TypeValue {
                    get {
                        RecordContainerCodec key;
                        // Stored text with extra spacing, such as "MXF( HQX)", or a differently
                        // cased text throws here.
                        if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                        return key;
                    }
                }

                public static void SetValue(RecordContainerCodec value) => Item.Value = value.ToAlias();

                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<R2.Compression.Format, RecordContainerCodec> GetAccessor() => new Accessor<R2.Compression.Format, RecordContainerCodec>();
            }

            /// <summary>
            /// Quality preset for R2 compression, typed as RecordHqxQuality.
            /// </summary>
            public class Setting   {
                public static string Key = "R2/Compression/Setting";
                public static string Value                                 => Cytaria.Config.Config.Util.GetValue(Key);
                public static int SettingLevel = 100;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                public static IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// "Custom" is the first entry and doubles as the fallback, so a failed parse also
                /// yields Custom in the out parameter.
                /// </summary>
                private static Dictionary<RecordHqxQuality, string> _table = new Dictionary<RecordHqxQuality, string>
                {
                    { RecordHqxQuality.Custom, "Custom" },
                    { RecordHqxQuality.OnlineStandard, "OnlineStandard" },
                    { RecordHqxQuality.OnlineFine, "OnlineFine" },
                    { RecordHqxQuality.Offline, "Offline" },
                };

                public static bool TryParse(string value, out RecordHqxQuality key) {
                    key = RecordHqxQuality.Custom;
                    // Example: "OnlineFine" gives RecordHqxQuality.OnlineFine and true. "Online
                    // Fine" gives Custom and false.
                    return _table.ContainsValue(value) ? (key = _table.FirstOrDefault(s => s.Value == value).Key) == key : false;
                }

                public static RecordHqxQuality TypeValue {
                    get {
                        RecordHqxQuality key;
                        if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                        return key;
                    }
                }

                public static void SetValue(RecordHqxQuality value) => Item.Value = value.ToAlias();

                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<R2.Compression.Setting, RecordHqxQuality> GetAccessor() => new Accessor<R2.Compression.Setting, RecordHqxQuality>();
            }

            /// <summary>
            /// On/Off toggle stored under the compression node, typed as ToggleState like
            /// ClosedGOP.
            /// </summary>
            public class HQ150Limit {
                public static string Key = "R2/Compression/HQ150Limit";
                public static string Value                                 => Cytaria.Config.Config.Util.GetValue(Key);
                public static int SettingLevel = 100;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                public static IEnumerable<string> Candidates => Item.Candidates;

                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };

                public static bool TryParse(string value, out ToggleState key) {
                    key = ToggleState.On;
                    // Example: "Off" gives Off and true. An empty string gives On and false.
                    return _table.ContainsValue(value) ? (key = _table.FirstOrDefault(s => s.Value == value).Key) == key : false;
                }

                public static ToggleState TypeValue {
                    get {
                        ToggleState key;
                        if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                        return key;
                    }
                }

                public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                /// <summary>
                /// This write is unchecked, so storing "Yes" makes a later TypeValue throw.
                /// </summary>
                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<R2.Compression.HQ150Limit, ToggleState> GetAccessor() => new Accessor<R2.Compression.HQ150Limit, ToggleState>();
            }
        }

        /// <summary>
        /// Group node for remote-control settings. Its accessor exposes a single LocalOperation
        /// toggle.
        /// </summary>
        public class Remote {
            public static string Key = "R2/Remote";
            public static Cytaria.Config.Group Group {
                get {
                    return Cytaria.Config.Config.Util.GetGroup(Key);
                }
            }
            /// <summary>
            /// Returns a fresh GroupAccessor, which in turn creates a fresh Accessor each time
            /// LocalOperation is read.
            /// </summary>
            public static R2.Remote.GroupAccessor GetAccessor() => new R2.Remote.GroupAccessor();
            public class GroupAccessor : Third.Config.GroupAccessor<R2.Remote> {
                public Accessor<LocalOperation, ToggleState> LocalOperation   => new Accessor<LocalOperation, ToggleState>();
            }

            /// <summary>
            /// ToggleState setting under the remote group, parsed from the exact texts "On" and
            /// "Off".
            /// </summary>
            public class LocalOperation   {
                public static string Key = "R2/Remote/LocalOperation";
                public static string Value                                 => Cytaria.Config.Config.Util.GetValue(Key);
                public static int SettingLevel = 100;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                public static IEnumerable<string> Candidates => Item.Candidates;

                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };

                public static bool TryParse(string value, out ToggleState key) {
                    key = ToggleState.On;
                    // A miss leaves On in the out parameter, so code that ignores the false return
                    // would treat bad text as On.
                    return _table.ContainsValue(value) ? (key = _table.FirstOrDefault(s => s.Value == value).Key) == key : false;
                }

                public static ToggleState TypeValue {
                    get {
                        ToggleState key;
                        if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                        return key;
                    }
                }

                /// <summary>
                /// Enum write through ToAlias. Reading it back through TypeValue needs ToAlias to
                /// produce "On" or "Off".
                /// </summary>
                public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<R2.Remote.LocalOperation, ToggleState> GetAccessor() => new Accessor<R2.Remote.LocalOperation, ToggleState>();
            }
        }

        /// <summary>
        /// Group node for batch-capture behaviour, holding two ToggleState settings.
        /// </summary>
        public class BatchCapture {
            public static string Key = "R2/BatchCapture";
            public static Cytaria.Config.Group Group {
                get {
                    return Cytaria.Config.Config.Util.GetGroup(Key);
                }
            }
            public static R2.BatchCapture.GroupAccessor GetAccessor() => new R2.BatchCapture.GroupAccessor();
            /// <summary>
            /// Exposes both child toggles as properties, and each read builds a new Accessor.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<R2.BatchCapture> {
                public Accessor<CaptureContinueOnError, ToggleState> CaptureContinueOnError   => new Accessor<CaptureContinueOnError, ToggleState>();
                public Accessor<NotCaptureCompleteItem, ToggleState> NotCaptureCompleteItem   => new Accessor<NotCaptureCompleteItem, ToggleState>();
            }

            /// <summary>
            /// Batch-capture toggle stored as "On" or "Off" under the batch-capture key.
            /// </summary>
            public class CaptureContinueOnError   {
                public static string Key = "R2/BatchCapture/CaptureContinueOnError";
                public static string Value                                 => Cytaria.Config.Config.Util.GetValue(Key);
                public static int SettingLevel = 100;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                public static IEnumerable<string> Candidates => Item.Candidates;

                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };

                public static bool TryParse(string value, out ToggleState key) {
                    key = ToggleState.On;
                    // Example: "On" gives On and true. A null Value gives On and false, and in
                    // that case TypeValue throws.
                    return _table.ContainsValue(value) ? (key = _table.FirstOrDefault(s => s.Value == value).Key) == key : false;
                }

                public static ToggleState TypeValue {
                    get {
                        ToggleState key;
                        if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                        return key;
                    }
                }

                public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<R2.BatchCapture.CaptureContinueOnError, ToggleState> GetAccessor() => new Accessor<R2.BatchCapture.CaptureContinueOnError, ToggleState>();
            }

            /// <summary>
            /// Second batch-capture toggle, parsed with the same On/Off table and the same On
            /// fallback.
            /// </summary>
            public class NotCaptureCompleteItem   {
                public static string Key = "R2/BatchCapture/NotCaptureCompleteItem";
                public static string Value                                 => Cytaria.Config.Config.Util.GetValue(Key);
                public static int SettingLevel = 100;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                public static IEnumerable<string> Candidates => Item.Candidates;

                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };

                public static bool TryParse(string value, out ToggleState key) {
                    key = ToggleState.On;
                    return _table.ContainsValue(value) ? (key = _table.FirstOrDefault(s => s.Value == value).Key) == key : false;
                }

                public static ToggleState TypeValue {
                    get {
                        ToggleState key;
                        // Throws with the offending text when the stored value is neither "On" nor
                        // "Off".
                        if (!TryParse(Value, out key)) throw new InvalidOperationException("No typed value for " + Value);
                        return key;
                    }
                }

                public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<R2.BatchCapture.NotCaptureCompleteItem, ToggleState> GetAccessor() => new Accessor<R2.BatchCapture.NotCaptureCompleteItem, ToggleState>();
            }
        }

        /// <summary>
        /// Group node for schedule recording, whose only child is a free-text file path.
        /// </summary>
        public class ScheduleRec {
            public static string Key = "R2/ScheduleRec";
            public static Cytaria.Config.Group Group {
                get {
                    return Cytaria.Config.Config.Util.GetGroup(Key);
                }
            }
            public static R2.ScheduleRec.GroupAccessor GetAccessor() => new R2.ScheduleRec.GroupAccessor();
            public class GroupAccessor : Third.Config.GroupAccessor<R2.ScheduleRec> {
                /// <summary>
                /// Uses the single-argument Accessor because FilePath has no enum form.
                /// </summary>
                public Accessor<FilePath> FilePath   => new Accessor<FilePath>();
            }

            /// <summary>
            /// Plain string setting with no table, TryParse, TypeValue or Candidates. The raw Value
            /// is the only read path.
            /// </summary>
            public class FilePath {
                public static string Key = "R2/ScheduleRec/FilePath";
                public static string Value                                 => Cytaria.Config.Config.Util.GetValue(Key);
                public static int SettingLevel = 100;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item                                => Cytaria.Config.Config.Util.GetItem(Key);
                /// <summary>
                /// Any string is stored as given, including an empty string. Nothing here checks
                /// the text as a path, and null stays null through the conditional access.
                /// </summary>
                public static void SetValue(string value) => Item.Value = value?.ToString();
                public static Accessor<R2.ScheduleRec.FilePath> GetAccessor() => new Accessor<R2.ScheduleRec.FilePath>();
            }
        }

        public partial class Destination {
            /// <summary>
            /// Path of the destination group. The group is looked up by this key on each Group
            /// read.
            /// </summary>
            public static string Key = "R2/Destination";
            public static Cytaria.Config.Group Group {
                get {
                    return Cytaria.Config.Config.Util.GetGroup(Key);
                }
            }
            /// <summary>
            /// Each call returns a new instance of the nested GroupAccessor, so nothing is shared
            /// between callers.
            /// </summary>
            public static R2.Destination.GroupAccessor GetAccessor() => new R2.Destination.GroupAccessor();
        }
    }
}

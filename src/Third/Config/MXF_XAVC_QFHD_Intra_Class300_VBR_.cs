/*
 * Exposes settings of one compression preset as typed static members over a string-based
 * configuration store. Each setting class pairs a hard-coded path Key with a private table that
 * maps enum values to stored text. YUVDepth, ScalingMethod, Quality and Audio.Format look their
 * path up through Cytaria.Config.Config.Util, turn the stored text into an enum with TryParse or
 * TypeValue, and write text back through Item with SetValue. Video.Format here contributes only
 * its Key, its table and its accessor. Nothing is cached, so every read goes back to Util with the
 * current Key. GetAccessor and the Audio GroupAccessor hand out Accessor objects whose type
 * arguments bind a setting class to its enum.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
            {
                public partial class Video
                {
                    public partial class Format
                    {
                        /// <summary>Create accessor.</summary>
                        /// <returns>Accessor.</returns>
                        public static Accessor<MXF_XAVC_QFHD_Intra_Class300_VBR_.Video . Format, VideoFormatQfhd> GetAccessor()
                        {
                            // Returns a new accessor on every call, so callers share no instance
                            // through this method. The type arguments pair this Format class with
                            // VideoFormatQfhd.
                            return new Accessor<MXF_XAVC_QFHD_Intra_Class300_VBR_.Video . Format, VideoFormatQfhd>();
                        }

                        /// <summary>R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/Format</summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/Format";

                        /// <summary>100</summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Pairs each of the five VideoFormatQfhd values with its stored text. All
                        /// five are 3840x2160 and differ only in frame rate, e.g. _3840x2160_2997p
                        /// with "3840x2160 29.97p". The dictionary enforces unique enum keys but
                        /// not unique texts, so a repeated text would still compile and load.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string> _table =
                            new global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string>()
                            {
                                { VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
                                { VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
                                { VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
                                { VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
                                { VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" }
                            };
                    }

                    public partial class YUVDepth
                    {
                        /// <summary>
                        /// Reads the raw stored text for Key through Util on each access. This
                        /// class keeps no copy, so the text is looked up again on every read, and a
                        /// change to the static Key redirects the next lookup.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util . GetValue(Key); }
                        }
                        /// <summary>
                        /// Keeps Item out of debugger variable windows, so expanding this class
                        /// while debugging does not trigger a GetItem lookup.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util . GetItem(Key); }
                        }
                        /// <summary>
                        /// Passes through the candidate list held by the store's Item, not the keys
                        /// of _table. Nothing here checks that the two agree, so a candidate other
                        /// than "8" or "10" would not parse.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item . Candidates;
                            }
                        }
                        /// <summary>Try to parse.</summary>
                        /// <param name="value">Setting value.</param>
                        /// <param name="key">coonverted value</param>
                        /// <returns>True if parse was successful.</returns>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Assigns _8, the first table entry, before any check so the out
                            // parameter is set even on failure. A caller that ignores the returned
                            // bool gets _8 for unknown text.
                            key = Third.Config.YUVDepth._8;

                            // ContainsValue compares every value with ordinal, case-sensitive
                            // string equality. "10" passes, while "10 " or "ten" returns false. A
                            // null value also returns false, because the table holds no null text.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // A second linear pass recovers the key for the matched text. After
                            // the check above a match always exists, so FirstOrDefault never falls
                            // back to its default pair. Example: "10" yields YUVDepth._10.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            // Reached only when the text is one of the table's values.
                            return true;
                        }
                        /// <summary>
                        /// Strict counterpart of TryParse: returns the enum for the stored text, or
                        /// throws instead of falling back to _8.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth value;

                                // Value is read here and again for the message below, so a failing
                                // read reaches Util twice.
                                if (!TryParse(Value, out value))
                                {
                                    // A null stored value gives the message "No typed value for "
                                    // with nothing after it, because string concatenation treats
                                    // null as empty.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // Stores the text produced by ToAlias rather than a _table entry.
                            // TypeValue only reads it back if that text equals the table entry for
                            // the same value.
                            Item.Value = value.ToAlias();
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(string value)
                        {
                            // Writes the text as given, without checking it against _table or
                            // Candidates. Text such as "12" is stored and then makes TypeValue
                            // throw.
                            Item.Value = value;
                        }
                        /// <summary>Create accessor.</summary>
                        /// <returns>Accessor.</returns>
                        public static Accessor<MXF_XAVC_QFHD_Intra_Class300_VBR_.Video . YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Intra_Class300_VBR_.Video . YUVDepth, Third.Config.YUVDepth>();
                        }

                        /// <summary>R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/YUVDepth</summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/YUVDepth";

                        /// <summary>100</summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two bit depths, stored as bare digits: _8 as "8" and _10 as "10".
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table =
                            new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>()
                            {
                                { Third.Config.YUVDepth._8, "8" },
                                { Third.Config.YUVDepth._10, "10" }
                            };
                    }

                    public partial class ScalingMethod
                    {
                        /// <summary>
                        /// Same lookup as the other settings, but on this class's own Key ending in
                        /// /ScalingMethod.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util . GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util . GetItem(Key); }
                        }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item . Candidates;
                            }
                        }
                        /// <summary>Try to parse.</summary>
                        /// <param name="value">Setting value.</param>
                        /// <param name="key">coonverted value</param>
                        /// <returns>True if parse was successful.</returns>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // The failure default is Bars, the first entry in this class's table.
                            key = Third.Config.ScalingMethod.Bars;

                            // This check scans every value, and the lookup below scans again. With
                            // three entries both passes are short.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // The match is ordinal, so "Stretch" yields ScalingMethod.Stretch,
                            // while "stretch" fails the check above and leaves key at Bars.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod value;

                                // Unlike TryParse, which falls back to Bars, this path never
                                // returns a value for unmapped text.
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            // Looks Item up by Key, then replaces its Value with the alias text.
                            Item.Value = value.ToAlias();
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(string value)
                        {
                            // Unchecked raw write: any string is accepted here.
                            Item.Value = value;
                        }
                        /// <summary>Create accessor.</summary>
                        /// <returns>Accessor.</returns>
                        public static Accessor<MXF_XAVC_QFHD_Intra_Class300_VBR_.Video . ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Intra_Class300_VBR_.Video . ScalingMethod, Third.Config.ScalingMethod>();
                        }

                        /// <summary>R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/ScalingMethod</summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/ScalingMethod";

                        /// <summary>100</summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Three scaling texts, each spelled exactly like its enum member name.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table =
                            new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>()
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" }
                            };
                    }

                    public partial class Quality
                    {
                        /// <summary>
                        /// Follows the same read, parse and write pattern; only the Key, the table
                        /// and the failure default differ.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util . GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util . GetItem(Key); }
                        }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item . Candidates;
                            }
                        }
                        /// <summary>Try to parse.</summary>
                        /// <param name="value">Setting value.</param>
                        /// <param name="key">coonverted value</param>
                        /// <returns>True if parse was successful.</returns>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            // The failure default is HiSpeed. An unmatched value such as "High"
                            // leaves key at HiSpeed and returns false.
                            key = XavcQuality.HiSpeed;

                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // "Fine" resolves to XavcQuality.Fine. Table order matters only if two
                            // keys share one text.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality value;

                                // Throws InvalidOperationException when the stored text is none of
                                // "HiSpeed", "Normal" or "Fine".
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(XavcQuality value)
                        {
                            // The alias text must equal a table entry, e.g. "Normal", for
                            // TypeValue to read it back.
                            Item.Value = value.ToAlias();
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>Create accessor.</summary>
                        /// <returns>Accessor.</returns>
                        public static Accessor<MXF_XAVC_QFHD_Intra_Class300_VBR_.Video . Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Intra_Class300_VBR_.Video . Quality, XavcQuality>();
                        }

                        /// <summary>R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/Quality</summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video/Quality";

                        /// <summary>100</summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Quality texts are matched case-sensitively, so "HiSpeed" must keep its
                        /// capital S.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table =
                            new global::System.Collections.Generic.Dictionary<XavcQuality, string>()
                            {
                                { XavcQuality.HiSpeed, "HiSpeed" },
                                { XavcQuality.Normal, "Normal" },
                                { XavcQuality.Fine, "Fine" }
                            };
                    }
                }
                public partial class Audio
                {
                    /// <summary>
                    /// Looks up the Audio group by its own literal Key. The child Format key
                    /// repeats this path plus "/Format" as a separate literal, so renaming one does
                    /// not rename the other.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util . GetGroup(Key); }
                    }

                    /// <summary>R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Audio</summary>
                    public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Audio";

                    /// <summary>Create accessor.</summary>
                    /// <returns>Accessor.</returns>
                    public static Audio.GroupAccessor GetAccessor()
                    {
                        // Returns a new group accessor per call; it holds no data of its own here.
                        return new Audio.GroupAccessor();
                    }
                    /// <summary>
                    /// Navigation at group level: one typed accessor property per child setting,
                    /// here only Format with DefaultAudioFormat.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio>
                    {
                        public Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat> Format
                        {
                            get
                            {
                                // Builds a new Accessor on every get, so two reads of Format
                                // return different instances.
                                return new Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat>();
                            }
                        }
                    }
                    public partial class Format
                    {
                        /// <summary>
                        /// Raw stored text for the audio format path, fetched from Util on every
                        /// read.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util . GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util . GetItem(Key); }
                        }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item . Candidates;
                            }
                        }
                        /// <summary>Try to parse.</summary>
                        /// <param name="value">Setting value.</param>
                        /// <param name="key">coonverted value</param>
                        /// <returns>True if parse was successful.</returns>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // The failure default is _24bit8ch, the first table entry.
                            key = DefaultAudioFormat._24bit8ch;

                            // A null or unknown stored text stops here with false and key left at
                            // the default.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // "24bit16ch" resolves to DefaultAudioFormat._24bit16ch. "24bit 16ch"
                            // with a space does not match.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat value;

                                // Stored text outside the two table entries makes TypeValue throw
                                // here.
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(string value)
                        {
                            // Raw text write; together the two overloads let callers bypass the
                            // enum entirely.
                            Item.Value = value;
                        }
                        /// <summary>Create accessor.</summary>
                        /// <returns>Accessor.</returns>
                        public static Accessor<MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio . Format, DefaultAudioFormat> GetAccessor()
                        {
                            // Accessor for this setting alone, created apart from the one that
                            // Audio.GroupAccessor.Format returns, though both use the same type
                            // arguments.
                            return new Accessor<MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio . Format, DefaultAudioFormat>();
                        }

                        /// <summary>R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Audio/Format</summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Audio/Format";

                        /// <summary>100</summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two audio layouts, stored as compact text without spaces.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table =
                            new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>()
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" }
                            };
                    }
                }
            }
        }
    }
}

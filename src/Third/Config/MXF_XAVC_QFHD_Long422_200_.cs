/*
 * Describes one compression preset as a tree of configuration groups and settings, addressed by
 * literal path keys. The root class and its Video and Audio subclasses expose Group lookups
 * through Cytaria.Config.Config.Util. Their GroupAccessor classes let a caller walk from the root
 * to Video or Audio and on to a typed Accessor for one setting, creating a new object at each
 * step. Each Video setting class (Format, YUVDepth, ScalingMethod, Quality, ClosedGOP) reads its
 * stored text, parses it through a private enum-to-text table, and writes back through Item.
 * Audio.Format here offers only Value, Item and Candidates.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Long422_200_
            {
                /// <summary>
                /// Looks up the preset's root group with the static Key on every access; nothing is
                /// cached.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util . GetGroup(Key); }
                }

                /// <summary>R2/Compression/MXF(XAVC QFHD Long422 200)</summary>
                public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 200)";

                /// <summary>Create accessor.</summary>
                /// <returns>Accessor.</returns>
                public static Compression.MXF_XAVC_QFHD_Long422_200_.GroupAccessor GetAccessor()
                {
                    // Entry point for navigation; each call returns a new GroupAccessor.
                    return new Compression.MXF_XAVC_QFHD_Long422_200_.GroupAccessor();
                }
                /// <summary>
                /// Root-level GroupAccessor. It exposes Video and Audio as child group accessors
                /// rather than as settings, so a caller chains, for example,
                /// GetAccessor().Video.Quality to reach a typed setting.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<Compression.MXF_XAVC_QFHD_Long422_200_>
                {
                    /// <summary>
                    /// Returns a new Video group accessor on each get, so reusing an instance means
                    /// keeping the reference.
                    /// </summary>
                    public Compression.MXF_XAVC_QFHD_Long422_200_.Video.GroupAccessor Video
                    {
                        get
                        {
                            return new Compression.MXF_XAVC_QFHD_Long422_200_.Video.GroupAccessor();
                        }
                    }
                    /// <summary>
                    /// Same pattern for Audio, whose accessor offers only Format.
                    /// </summary>
                    public Compression.MXF_XAVC_QFHD_Long422_200_.Audio.GroupAccessor Audio
                    {
                        get
                        {
                            return new Compression.MXF_XAVC_QFHD_Long422_200_.Audio.GroupAccessor();
                        }
                    }
                }
                public partial class Video
                {
                    /// <summary>
                    /// Looks up the Video group by the "/Video" path. That path is its own literal
                    /// and is not derived from the root Key, so the two must be edited together if
                    /// the preset path changes.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util . GetGroup(Key); }
                    }

                    /// <summary>R2/Compression/MXF(XAVC QFHD Long422 200)/Video</summary>
                    public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 200)/Video";

                    /// <summary>Create accessor.</summary>
                    /// <returns>Accessor.</returns>
                    public static Video.GroupAccessor GetAccessor()
                    {
                        // Returns a new Video group accessor per call, the same kind of object the
                        // root's Video property returns.
                        return new Video.GroupAccessor();
                    }
                    /// <summary>
                    /// Lists one typed accessor per Video setting. Each property pairs a setting
                    /// class with the enum its table is keyed by, so these five type pairs must
                    /// match the setting classes below.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video>
                    {
                        public Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video.Format, VideoFormatQfhd> Format
                        {
                            get
                            {
                                return new Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video.Format, VideoFormatQfhd>();
                            }
                        }
                        /// <summary>
                        /// Inside Video the simple name YUVDepth binds to the nested setting class,
                        /// so the enum has to be written as Third.Config.YUVDepth in both the
                        /// property type and the type argument.
                        /// </summary>
                        public Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get
                            {
                                return new Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                        /// <summary>
                        /// The same name clash applies here: ScalingMethod alone means the nested
                        /// class, and Third.Config.ScalingMethod names the enum.
                        /// </summary>
                        public Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get
                            {
                                return new Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }
                        }
                        public Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video.Quality, XavcQuality> Quality
                        {
                            get
                            {
                                return new Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video.Quality, XavcQuality>();
                            }
                        }
                        /// <summary>
                        /// ClosedGOP is the one Video setting typed by ToggleState, matching the
                        /// On/Off table further down.
                        /// </summary>
                        public Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video.ClosedGOP, ToggleState> ClosedGOP
                        {
                            get
                            {
                                return new Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Video.ClosedGOP, ToggleState>();
                            }
                        }
                    }
                    public partial class Format
                    {
                        /// <summary>
                        /// Raw stored text for the Format setting, read from Util on every access.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util . GetValue(Key); }
                        }
                        /// <summary>
                        /// Hiding Item from the debugger keeps inspection from calling GetItem.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util . GetItem(Key); }
                        }
                        /// <summary>
                        /// Candidates come from the store's item for Key, not from _table below,
                        /// and nothing here checks that the two agree.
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
                        public static bool TryParse(string value, out VideoFormatQfhd key)
                        {
                            // The out value starts at _3840x2160_5994p, the first table entry, so
                            // a failed parse leaves that format in key.
                            key = VideoFormatQfhd._3840x2160_5994p;

                            // The match must be exact. "3840x2160 29.97p" passes, but "3840x2160
                            // 29.97" without the p, or "3840X2160 29.97p" with a capital X, fails.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Recovers the enum for the matched text: "3840x2160 25p" yields
                            // _3840x2160_25p.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }
                        /// <summary>
                        /// Throwing counterpart of TryParse, applied to the current stored text.
                        /// </summary>
                        public static VideoFormatQfhd TypeValue
                        {
                            get
                            {
                                VideoFormatQfhd value;

                                if (!TryParse(Value, out value))
                                {
                                    // Value is fetched again to build the message, so the reported
                                    // text comes from a second store read.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(VideoFormatQfhd value)
                        {
                            // Writes the enum through ToAlias. It reads back only when that alias
                            // equals the table text, e.g. "3840x2160 50p".
                            Item.Value = value.ToAlias();
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(string value)
                        {
                            // Raw write that bypasses both _table and Candidates.
                            Item.Value = value;
                        }
                        /// <summary>Create accessor.</summary>
                        /// <returns>Accessor.</returns>
                        public static Accessor<MXF_XAVC_QFHD_Long422_200_.Video . Format, VideoFormatQfhd> GetAccessor()
                        {
                            // Returns a new accessor per call, with the same type arguments as the
                            // Format property of Video.GroupAccessor.
                            return new Accessor<MXF_XAVC_QFHD_Long422_200_.Video . Format, VideoFormatQfhd>();
                        }

                        /// <summary>R2/Compression/MXF(XAVC QFHD Long422 200)/Video/Format</summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 200)/Video/Format";

                        /// <summary>100</summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// The same five frame-rate texts as the Format table of the Intra Class300
                        /// VBR preset. Each table is its own dictionary, so editing one leaves the
                        /// other unchanged.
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
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util . GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util . GetItem(Key); }
                        }
                        /// <summary>
                        /// Like the other Candidates properties, this runs a GetItem lookup on each
                        /// access.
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
                            // A failed parse leaves key at _8.
                            key = Third.Config.YUVDepth._8;

                            // "8" and "10" pass; "08" or "10bit" fail the ordinal comparison.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // "8" yields _8, which is also the failure default, so for that text
                            // only the returned bool tells success from failure.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth value;

                                // Any stored text other than "8" or "10" ends here in an
                                // InvalidOperationException.
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // Writes the alias through an Item looked up again by Key.
                            Item.Value = value.ToAlias();
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(string value)
                        {
                            // Raw digits, or any other text, are written here without validation.
                            Item.Value = value;
                        }
                        /// <summary>Create accessor.</summary>
                        /// <returns>Accessor.</returns>
                        public static Accessor<MXF_XAVC_QFHD_Long422_200_.Video . YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_200_.Video . YUVDepth, Third.Config.YUVDepth>();
                        }

                        /// <summary>R2/Compression/MXF(XAVC QFHD Long422 200)/Video/YUVDepth</summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 200)/Video/YUVDepth";

                        /// <summary>100</summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Holds the same bit depth texts as the other preset's YUVDepth table, as
                        /// a separate dictionary.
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
                        /// Reads the stored scaling text by this class's Key.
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
                            // Bars is the failure default.
                            key = Third.Config.ScalingMethod.Bars;

                            // "Crop" passes; "CROP" fails because the comparison is ordinal.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // "Bars" yields ScalingMethod.Bars, the same value as the failure
                            // default, so only the bool tells the two outcomes apart.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod value;

                                // Unmapped text such as "Fit" throws here rather than becoming
                                // Bars.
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
                            // Writes the alias text through Item; reading it back needs it to be
                            // exactly "Bars", "Crop" or "Stretch".
                            Item.Value = value.ToAlias();
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(string value)
                        {
                            // Unchecked raw write.
                            Item.Value = value;
                        }
                        /// <summary>Create accessor.</summary>
                        /// <returns>Accessor.</returns>
                        public static Accessor<MXF_XAVC_QFHD_Long422_200_.Video . ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<MXF_XAVC_QFHD_Long422_200_.Video . ScalingMethod, Third.Config.ScalingMethod>();
                        }

                        /// <summary>R2/Compression/MXF(XAVC QFHD Long422 200)/Video/ScalingMethod</summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 200)/Video/ScalingMethod";

                        /// <summary>100</summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Three texts spelled like the enum member names.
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
                        /// Reads the stored quality text by this class's Key on each access.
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
                            // HiSpeed is both the failure default and the parse result for
                            // "HiSpeed".
                            key = XavcQuality.HiSpeed;

                            // "Normal" passes; "normal" or " Normal" with a leading space fails.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "Fine" yields XavcQuality.Fine.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality value;

                                if (!TryParse(Value, out value))
                                {
                                    // The message carries the raw text, e.g. "No typed value for
                                    // Best" if the store held "Best".
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(XavcQuality value)
                        {
                            // Writes the alias text, which reads back only if it equals a table
                            // entry.
                            Item.Value = value.ToAlias();
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(string value)
                        {
                            // Raw write; unmatched text makes later TypeValue reads throw.
                            Item.Value = value;
                        }
                        /// <summary>Create accessor.</summary>
                        /// <returns>Accessor.</returns>
                        public static Accessor<MXF_XAVC_QFHD_Long422_200_.Video . Quality, XavcQuality> GetAccessor()
                        {
                            // New accessor per call, typed by XavcQuality.
                            return new Accessor<MXF_XAVC_QFHD_Long422_200_.Video . Quality, XavcQuality>();
                        }

                        /// <summary>R2/Compression/MXF(XAVC QFHD Long422 200)/Video/Quality</summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 200)/Video/Quality";

                        /// <summary>100</summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Three quality levels, matched case-sensitively.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table =
                            new global::System.Collections.Generic.Dictionary<XavcQuality, string>()
                            {
                                { XavcQuality.HiSpeed, "HiSpeed" },
                                { XavcQuality.Normal, "Normal" },
                                { XavcQuality.Fine, "Fine" }
                            };
                    }

                    public partial class ClosedGOP
                    {
                        /// <summary>
                        /// Reads the stored On/Off text for the ClosedGOP path.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util . GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            // Looks Item up again by Key; SetValue and Candidates both go through
                            // this getter.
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
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            // The failure default is On, the first table entry, so a caller that
                            // ignores the bool treats unknown text as On.
                            key = ToggleState.On;

                            // Only "On" and "Off" pass; "on", "true" or "1" return false.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // "Off" yields ToggleState.Off.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState value;

                                // Strict read: unknown stored text throws instead of silently
                                // becoming On.
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(ToggleState value)
                        {
                            // Writes the ToAlias text; reading it back needs exactly "On" or
                            // "Off".
                            Item.Value = value.ToAlias();
                        }
                        /// <param name="value">SettingValue</param>
                        public static void SetValue(string value)
                        {
                            // Raw write; "off" in lower case would be stored but would fail every
                            // later TypeValue.
                            Item.Value = value;
                        }
                        /// <summary>Create accessor.</summary>
                        /// <returns>Accessor.</returns>
                        public static Accessor<MXF_XAVC_QFHD_Long422_200_.Video . ClosedGOP, ToggleState> GetAccessor()
                        {
                            // Returns a new accessor per call, pairing ClosedGOP with ToggleState.
                            return new Accessor<MXF_XAVC_QFHD_Long422_200_.Video . ClosedGOP, ToggleState>();
                        }

                        /// <summary>R2/Compression/MXF(XAVC QFHD Long422 200)/Video/ClosedGOP</summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 200)/Video/ClosedGOP";

                        /// <summary>100</summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two-state table keyed by ToggleState.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table =
                            new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                            {
                                { ToggleState.On, "On" },
                                { ToggleState.Off, "Off" }
                            };
                    }
                }
                public partial class Audio
                {
                    /// <summary>
                    /// Audio group lookup. As with Video, its Key is a separate literal that shares
                    /// the root's path prefix.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util . GetGroup(Key); }
                    }

                    /// <summary>R2/Compression/MXF(XAVC QFHD Long422 200)/Audio</summary>
                    public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 200)/Audio";

                    /// <summary>Create accessor.</summary>
                    /// <returns>Accessor.</returns>
                    public static Audio.GroupAccessor GetAccessor()
                    {
                        // Returns a new accessor per call.
                        return new Audio.GroupAccessor();
                    }
                    /// <summary>
                    /// Exposes only Format, typed by DefaultAudioFormat.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Compression.MXF_XAVC_QFHD_Long422_200_.Audio>
                    {
                        public Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Audio.Format, DefaultAudioFormat> Format
                        {
                            get
                            {
                                // Builds a new Accessor on every get, pairing Audio.Format with
                                // DefaultAudioFormat.
                                return new Third.Config.Accessor<Compression.MXF_XAVC_QFHD_Long422_200_.Audio.Format, DefaultAudioFormat>();
                            }
                        }
                    }
                    public partial class Format
                    {
                        /// <summary>
                        /// Raw stored text for the audio format path, fetched by Key on each read.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util . GetValue(Key); }
                        }
                        /// <summary>
                        /// Hidden from the debugger so that inspection does not trigger a lookup.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util . GetItem(Key); }
                        }
                        /// <summary>
                        /// Candidates for the audio format come from the store item, which is
                        /// fetched again on each access because Item is not cached.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item . Candidates;
                            }
                        }
                    }
                }
            }
        }
    }
}

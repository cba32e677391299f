/*
 * Maps the compression settings of three XAVC QFHD Intra MXF variants onto string entries in the
 * Cytaria configuration store, with one nested class per group or setting. Group classes expose
 * their store Group and a GroupAccessor whose properties build accessors for their children, so a
 * caller can walk from a variant down to one setting. Setting classes keep a Key path and read the
 * raw string through Config.Util on each access. They turn that string into an enum with a private
 * table of enum-to-text pairs, and TypeValue throws when the text is not in the table. Writes go
 * to Item.Value, either as the enum's alias from EnumExtensions.ToAlias or as an unchecked raw
 * string. System.Linq is imported for the FirstOrDefault reverse lookup in TryParse.
 */
using System.Linq;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Intra_Class480_VBR_
            {
                public partial class Video
                {
                    public partial class ScalingMethod
                    {
                        /// <summary>
                        /// Converts the current Value through this class's TryParse. When TryParse
                        /// reports false, the getter throws InvalidOperationException naming the
                        /// stored text, so callers get either a real table match or an exception,
                        /// and never a fallback value.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod value;
                                if (!TryParse(Value, out value))
                                {
                                    // If Value is null, the message holds only the prefix, because
                                    // string concatenation treats null as empty.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// Stores the text that Third.Common.EnumExtensions.ToAlias produces, not
                        /// the text in _table. Reading it back through TypeValue succeeds only if
                        /// that alias equals one of the table's strings, such as "Crop".
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }
                        /// <summary>
                        /// Takes any string without checking it against _table or Candidates, so an
                        /// unknown string is accepted here and only fails later in TypeValue. Null
                        /// is stored as null; ToString on a non-null string returns the same text.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null ? value.ToString() : null;
                        }
                        /// <summary>
                        /// Each call builds a new Accessor whose type arguments tie this setting
                        /// class to the ScalingMethod enum.
                        /// </summary>
                        public static Accessor<Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                        }
                        /// <summary>
                        /// Store path for this setting. It extends the variant path with
                        /// /Video/ScalingMethod, mirroring how the classes are nested.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Pairs each ScalingMethod member with its stored text. The lookup goes
                        /// from value to key, so the strings must stay distinct and must match the
                        /// stored text exactly, case included: "crop" would not parse.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> {
                    { Third.Config.ScalingMethod.Bars, "Bars" }, 
                    { Third.Config.ScalingMethod.Crop, "Crop" }, 
                    { Third.Config.ScalingMethod.Stretch, "Stretch" }
                };
                    }
                    /// <summary>
                    /// Quality setting of the Class480 VBR video group, stored as one of the three
                    /// texts in _table below.
                    /// </summary>
                    public class Quality
                    {
                        /// <summary>
                        /// Fetches the raw string from the store through Util.GetValue on each
                        /// read, using whatever Key holds at that moment; nothing is cached in this
                        /// class.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        /// <summary>
                        /// Hidden from debugger variable windows. Each access fetches the item
                        /// again through Util.GetItem with the current Key.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Comes from the store Item, not from _table. The list offered to callers
                        /// and the strings TryParse accepts are therefore kept in two separate
                        /// places.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Reverse lookup from stored text to enum. key is first set to HiSpeed so
                        /// it holds a defined value on failure, then ContainsValue guards the
                        /// search. For example, "Fine" passes the guard and returns true with
                        /// XavcQuality.Fine, while "fine" or null fails it and returns false with
                        /// key left at HiSpeed.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // The ContainsValue guard makes a match certain, so FirstOrDefault
                            // does not fall back to a default pair here. Both scans are linear
                            // over the three entries, and because the values are unique only one
                            // pair can match.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Typed read of the setting. Unlike TryParse, a failed conversion throws
                        /// instead of yielding HiSpeed: a stored "Medium" gives the message "No
                        /// typed value for Medium".
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// Writes the alias of the given quality from EnumExtensions.ToAlias. For
                        /// TypeValue to read it back, the alias has to be one of "HiSpeed",
                        /// "Normal" or "Fine".
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }
                        /// <summary>
                        /// Unchecked raw write; a null argument clears the item value to null
                        /// instead of throwing.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null ? value.ToString() : null;
                        }
                        /// <summary>
                        /// Builds a new Accessor on each call, pairing this Quality class with
                        /// XavcQuality.
                        /// </summary>
                        public static Accessor<Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Quality, XavcQuality>();
                        }
                        /// <summary>
                        /// Value and Item read this field at call time, so both follow the path
                        /// R2/Compression/&lt;variant&gt;/Video/Quality that the class nesting
                        /// mirrors.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/Quality";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Here the stored texts match the enum member names exactly, and the
                        /// comparison in TryParse is ordinal and case-sensitive.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string> {
                    { XavcQuality.HiSpeed, "HiSpeed" }, 
                    { XavcQuality.Normal, "Normal" }, 
                    { XavcQuality.Fine, "Fine" }
                };
                    }
                }
                /// <summary>
                /// Audio group of the Class480 VBR variant; it holds a single Format setting.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Resolved through Util.GetGroup with the current Key on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// Returns a new group accessor each time it is called.
                    /// </summary>
                    public static Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    /// <summary>
                    /// Group path, which is the prefix of the Format key below.
                    /// </summary>
                    public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Audio";
                    /// <summary>
                    /// Exposes one property per child setting. Format builds a new Accessor on each
                    /// get, so two reads give two separate instances.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio>
                    {
                        public Accessor<Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat> Format
                        {
                            get { return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat>(); }
                        }
                    }
                    /// <summary>
                    /// Audio layout setting, stored as one of the two texts in _table.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Raw text read from the store on each access.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Allowed values as the store item reports them, separate from _table.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// _24bit8ch is written to key before the check and stays there on failure.
                        /// For example, "24bit16ch" returns true with _24bit16ch, while "24bit
                        /// 16ch" returns false.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored text is neither
                        /// "24bit8ch" nor "24bit16ch", null included.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// Stores the ToAlias text of the format; it round-trips only if that text
                        /// matches an entry in _table.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }
                        /// <summary>
                        /// Raw write that bypasses the table check; null passes through as null.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null ? value.ToString() : null;
                        }
                        /// <summary>
                        /// Each call yields a new Accessor tied to this Format class and
                        /// DefaultAudioFormat.
                        /// </summary>
                        public static Accessor<Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat>();
                        }
                        /// <summary>
                        /// Nested under the Audio group path above.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Enum members start with an underscore because C# identifiers cannot
                        /// begin with a digit, so the stored text drops it: _24bit16ch is stored as
                        /// "24bit16ch".
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> {
                    { DefaultAudioFormat._24bit8ch, "24bit8ch" }, 
                    { DefaultAudioFormat._24bit16ch, "24bit16ch" }
                };
                    }
                }
            }
            /// <summary>
            /// Full settings tree for the Class300 CBG variant: a Video group with Format,
            /// YUVDepth, ScalingMethod and Quality, and an Audio group with Format.
            /// </summary>
            public class MXF_XAVC_QFHD_Intra_Class300_CBG_
            {
                /// <summary>
                /// Root group of the variant, looked up by Key on each access.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }
                /// <summary>
                /// Entry point for walking this variant's settings through accessors.
                /// </summary>
                public static Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
                /// <summary>
                /// Root path. Every child Key in this class starts with this string followed by
                /// /Video or /Audio.
                /// </summary>
                public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class300 CBG)";
                /// <summary>
                /// Video and Audio each return a new child GroupAccessor on every get. For example,
                /// GetAccessor().Video.Quality reaches the Quality accessor of this variant.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_>
                {
                    public Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.GroupAccessor Video
                    {
                        get { return new Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.GroupAccessor(); }
                    }
                    public Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.GroupAccessor Audio
                    {
                        get { return new Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.GroupAccessor(); }
                    }
                }
                /// <summary>
                /// Video group of the Class300 CBG variant, with four settings.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Looked up through Util.GetGroup with this group's Key on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    public static Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    /// <summary>
                    /// Parent path of the four video setting keys below.
                    /// </summary>
                    public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video";
                    /// <summary>
                    /// One property per video setting; each get constructs a fresh Accessor for
                    /// that setting and its enum.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video>
                    {
                        public Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Format, VideoFormatQfhd> Format
                        {
                            get { return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Format, VideoFormatQfhd>(); }
                        }
                        public Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get { return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth>(); }
                        }
                        public Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get { return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                        }
                        public Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Quality, XavcQuality> Quality
                        {
                            get { return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Quality, XavcQuality>(); }
                        }
                    }
                    /// <summary>
                    /// Frame size and rate setting, stored as text such as "3840x2160 59.94p".
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Raw stored text, fetched again on each read.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Taken from the store item, so it can differ from the five strings in
                        /// _table.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// For example, "3840x2160 29.97p" matches and returns true with
                        /// _3840x2160_2997p. "3840x2160 30p" is not in _table, so the method
                        /// returns false with key left at _3840x2160_5994p.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatQfhd key)
                        {
                            key = VideoFormatQfhd._3840x2160_5994p;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored text matches none of
                        /// the five entries, so a format missing from _table is unreadable through
                        /// this property.
                        /// </summary>
                        public static VideoFormatQfhd TypeValue
                        {
                            get
                            {
                                VideoFormatQfhd value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// The round trip through TypeValue depends on ToAlias yielding the exact
                        /// table text, dot and space included, such as "3840x2160 25p".
                        /// </summary>
                        public static void SetValue(VideoFormatQfhd value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }
                        /// <summary>
                        /// Unchecked write; a misspelled format is stored as is and fails only when
                        /// read through TypeValue.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null ? value.ToString() : null;
                        }
                        public static Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Format, VideoFormatQfhd> GetAccessor()
                        {
                            return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Format, VideoFormatQfhd>();
                        }
                        /// <summary>
                        /// Store path of the video format, under the Class300 CBG Video group.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Identifiers cannot contain dots or spaces, so member names drop them
                        /// while the stored text keeps them. For example, _3840x2160_2398p is
                        /// stored as "3840x2160 23.98p", and TryParse needs that text exactly.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string> {
                    { VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" }, 
                    { VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" }, 
                    { VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" }, 
                    { VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" }, 
                    { VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" }
                };
                    }
                    /// <summary>
                    /// Bit depth setting, stored as the digit text "8" or "10".
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Value
                        {
                            // Returns the stored digits as a string; they are not converted to a
                            // number at any point in this class.
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// The comparison is on text, not on numbers. "10" parses to _10, but "010"
                        /// or " 10" return false with key left at _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException for any stored text other than "8" or
                        /// "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// The stored text comes from ToAlias; it round-trips only if that gives
                        /// "8" or "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }
                        /// <summary>
                        /// Raw write with no numeric or table check; null is stored as null.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null ? value.ToString() : null;
                        }
                        public static Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                        /// <summary>
                        /// Store path of the bit depth setting for this variant.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Members carry a leading underscore because identifiers cannot start with
                        /// a digit; the stored text is only the digits.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> {
                    { Third.Config.YUVDepth._8, "8" }, 
                    { Third.Config.YUVDepth._10, "10" }
                };
                    }
                    /// <summary>
                    /// Scaling setting of the Class300 CBG video group, with the same three choices
                    /// as the Class480 variant but stored under its own key.
                    /// </summary>
                    public class ScalingMethod
                    {
                        /// <summary>
                        /// Reads the stored text for this variant's key, independent of the
                        /// Class480 ScalingMethod entry.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Bars is the fallback left in key when the text is not found. For
                        /// example, "Stretch" returns true with Stretch, while "stretch" returns
                        /// false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            key = Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// A failed lookup throws InvalidOperationException here instead of
                        /// returning Bars.
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// Writes the ToAlias text, which must equal "Bars", "Crop" or "Stretch"
                        /// for TypeValue to read it back.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }
                        /// <summary>
                        /// Accepts any string, unchecked; the failure only shows when TypeValue is
                        /// read.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null ? value.ToString() : null;
                        }
                        public static Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                        }
                        /// <summary>
                        /// Same setting name as in the Class480 variant, but under the Class300 CBG
                        /// path, so the two are stored separately.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Distinct, case-sensitive texts searched by value in TryParse.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> {
                    { Third.Config.ScalingMethod.Bars, "Bars" }, 
                    { Third.Config.ScalingMethod.Crop, "Crop" }, 
                    { Third.Config.ScalingMethod.Stretch, "Stretch" }
                };
                    }
                    /// <summary>
                    /// Quality setting for the Class300 CBG video group, parsed the same way as the
                    /// Class480 one.
                    /// </summary>
                    public class Quality
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// HiSpeed is preset in key; only an exact match of "HiSpeed", "Normal" or
                        /// "Fine" returns true.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException with the stored text in the message
                        /// when TryParse fails, null included.
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// Round-trips only if the ToAlias text matches a table entry.
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }
                        /// <summary>
                        /// Raw write without validation.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null ? value.ToString() : null;
                        }
                        public static Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Quality, XavcQuality> GetAccessor()
                        {
                            return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Quality, XavcQuality>();
                        }
                        /// <summary>
                        /// Store path of quality under the Class300 CBG Video group.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/Quality";
                        public static int SettingLevel = 100;
                        private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string> {
                    { XavcQuality.HiSpeed, "HiSpeed" }, 
                    { XavcQuality.Normal, "Normal" }, 
                    { XavcQuality.Fine, "Fine" }
                };
                    }
                }
                /// <summary>
                /// Audio group of the Class300 CBG variant, holding one Format setting.
                /// </summary>
                public class Audio
                {
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    public static Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Audio";
                    /// <summary>
                    /// Format builds a new Accessor on each get.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio>
                    {
                        public Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat> Format
                        {
                            get { return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat>(); }
                        }
                    }
                    /// <summary>
                    /// Audio format of the Class300 CBG variant, with the same two choices as the
                    /// Class480 one but stored under its own key.
                    /// </summary>
                    public class Format
                    {
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// For example, "24bit8ch" returns true with _24bit8ch, and an empty string
                        /// returns false with key left at _24bit8ch. A caller that ignores the
                        /// result cannot tell a real match from the fallback.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Typed read that throws InvalidOperationException when the stored text
                        /// matches neither table entry.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// Stores the ToAlias text of the given format.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }
                        /// <summary>
                        /// Unchecked raw write; null becomes a null item value.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null ? value.ToString() : null;
                        }
                        public static Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat>();
                        }
                        /// <summary>
                        /// Store path under the Class300 CBG Audio group.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Stored texts omit the leading underscore that the enum members need.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> {
                    { DefaultAudioFormat._24bit8ch, "24bit8ch" }, 
                    { DefaultAudioFormat._24bit16ch, "24bit16ch" }
                };
                    }
                }
            }
            public partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
            {
                /// <summary>
                /// Root group of the Class300 VBR variant, looked up with the current Key.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }
                /// <summary>
                /// Entry point for walking the Class300 VBR settings.
                /// </summary>
                public static Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
                /// <summary>
                /// Root path; the Video and Audio keys of this variant start with it.
                /// </summary>
                public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)";
                /// <summary>
                /// Video and Audio each return a new child GroupAccessor on every get.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_>
                {
                    public Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.GroupAccessor Video
                    {
                        get { return new Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.GroupAccessor(); }
                    }
                    public Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.GroupAccessor Audio
                    {
                        get { return new Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.GroupAccessor(); }
                    }
                }
                public partial class Video
                {
                    /// <summary>
                    /// Video group of the Class300 VBR variant, resolved by Key on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// New accessor for this video group on each call.
                    /// </summary>
                    public static Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    /// <summary>
                    /// Parent path for this variant's video settings.
                    /// </summary>
                    public static string Key = @"R2/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video";
                    /// <summary>
                    /// Gives the four video settings of the Class300 VBR variant, each as a fresh
                    /// Accessor per get.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video>
                    {
                        public Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Format, VideoFormatQfhd> Format
                        {
                            get { return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Format, VideoFormatQfhd>(); }
                        }
                        public Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get { return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth>(); }
                        }
                        public Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get { return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                        }
                        public Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Quality, XavcQuality> Quality
                        {
                            get { return new Accessor<Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Quality, XavcQuality>(); }
                        }
                    }
                    public partial class Format
                    {
                        /// <summary>
                        /// Raw format text, read from the store on each access.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            // Fetched through Util.GetItem with the current Key; hidden from
                            // debugger windows.
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// For example, "3840x2160 50p" returns true with _3840x2160_50p, while
                        /// "3840x2160 50i" returns false with key left at _3840x2160_5994p.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatQfhd key)
                        {
                            key = VideoFormatQfhd._3840x2160_5994p;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored text is not one of the
                        /// table's format strings.
                        /// </summary>
                        public static VideoFormatQfhd TypeValue
                        {
                            get
                            {
                                VideoFormatQfhd value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return value;
                            }
                        }
                        /// <summary>
                        /// Writes the ToAlias text of the format; TypeValue can read it back only
                        /// if it equals a table string exactly.
                        /// </summary>
                        public static void SetValue(VideoFormatQfhd value)
                        {
                            Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                        }
                        /// <summary>
                        /// Unchecked write of the raw text; null is kept as null.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null ? value.ToString() : null;
                        }
                    }
                }
            }
        }
    }
}

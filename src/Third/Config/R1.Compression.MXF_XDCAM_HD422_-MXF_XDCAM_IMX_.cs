/*
 * Wraps configuration settings for three MXF compression groups as static typed accessors over
 * string items held in the Cytaria config store, each addressed by a slash-separated path Key. A
 * leaf setting class reads its raw text through Cytaria.Config.Config.Util.GetValue(Key) and
 * reaches the backing Item through GetItem(Key). Where the class has a private _table, it turns
 * that text into an enum by reverse lookup in TryParse and TypeValue. Writes go the other way:
 * SetValue stores an enum's ToAlias() text or a raw string on the Item. Group classes resolve
 * their Group through GetGroup(Key) and hand out GroupAccessor objects whose properties build a
 * new Accessor for each child setting on every read. Apart from the static Key strings and tables,
 * nothing is held here, so every read goes back to the store through the current Key.
 */
namespace Third.Config
{
    using global::System;
    using Third.Common;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Linq;

    public partial class R1
    {
        public partial class Compression
        {
            public partial class MXF_XDCAM_HD422_
            {
                public partial class Video
                {
                    public partial class ClosedGOP
                    {
                        /// <summary>
                        /// Store path for this setting: the parent path "R1/Compression/MXF(XDCAM
                        /// HD422)/Video" plus "/ClosedGOP". The field is public and not readonly,
                        /// so reassigning it changes which store entry every later lookup by Key
                        /// reaches.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XDCAM HD422)/Video/ClosedGOP";

                        /// <summary>
                        /// Pairs each toggle state with its stored text, On with "On" and Off with
                        /// "Off". These are the same two pairs as the XDCAM HD ClosedGOP table, and
                        /// the text side must stay unique for a reverse lookup to name one state.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                        {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" }
                        };

                        /// <summary>
                        /// Every setting class in this file sets this public static field to 100.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Gets the typed state by running the stored text through TryParse. Text
                        /// that TryParse rejects throws InvalidOperationException, and the message
                        /// ends with that text, for example "No typed value for maybe".
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState key;
                                // On failure Value is evaluated twice, once for the parse and once
                                // for the exception message.
                                if (!TryParse(Value, out key))
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        /// <summary>
                        /// Stores the enum's ToAlias() text on the item. TypeValue later returns a
                        /// state only if that text is one TryParse accepts.
                        /// </summary>
                        public static void SetValue(ToggleState value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Stores the text without checking it against _table. On a string,
                        /// value?.ToString() returns the same string, and null stays null, so any
                        /// text including null reaches the item.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Builds a new accessor that pairs this setting class with ToggleState on
                        /// every call, so two calls return two separate instances.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XDCAM_HD422_.Video.ClosedGOP, ToggleState> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD422_.Video.ClosedGOP, ToggleState>();
                        }
                    }

                    /// <summary>
                    /// Typed wrapper for the HD422 video depth setting. The class shares its name
                    /// with the enum Third.Config.YUVDepth, so inside it the bare name YUVDepth
                    /// resolves to the class, and the enum is always written with its namespace.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// HD422 video path plus "/YUVDepth". Value and Item read this field on
                        /// every access, so a new value redirects them at once.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XDCAM HD422)/Video/YUVDepth";

                        /// <summary>
                        /// The stored text is the bare digit string: "8" maps to _8 and "10" maps
                        /// to _10, while "8bit" or " 10" match no entry.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
                        {
                            { global::Third.Config.YUVDepth._8, "8" },
                            { global::Third.Config.YUVDepth._10, "10" }
                        };

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Fetches the raw text for Key from the store on each access. The class
                        /// keeps no copy of it.
                        /// </summary>
                        public static string Value
                        {
                            get{ return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// The debugger's variable view hides this property, so expanding the class
                        /// there does not run this store lookup. SetValue writes through the item
                        /// returned here, fetched again by Key on every call.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Taken from the item, not from _table, so the strings offered here and
                        /// the strings TryParse accepts come from two separate sources.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get{ return Item.Candidates; }
                        }

                        /// <summary>
                        /// Reverse lookup from stored text to enum. For example, TryParse("10", out
                        /// k) finds "10" among the table values, FirstOrDefault returns the pair
                        /// {_10, "10"}, so k becomes _10 and the method returns true. Matching uses
                        /// exact, case-sensitive string equality.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // The out parameter must be assigned on every path, so it starts at
                            // _8. A failed parse and a successful parse of "8" both leave _8, so
                            // callers must test the return value.
                            key = global::Third.Config.YUVDepth._8;
                            // Dictionary.ContainsValue accepts null and returns false for it here,
                            // so a null stored value fails the parse instead of throwing.
                            if(!_table.ContainsValue(value))
                                return false;

                            // The containment check above guarantees a match, so FirstOrDefault
                            // never falls back to its default pair. The text values are distinct,
                            // so the first match is the only one.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException unless the stored text is exactly "8"
                        /// or "10". With null stored, the message reads just "No typed value for ".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth key;
                                if(!TryParse(Value, out key))
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        /// <summary>
                        /// Writes the ToAlias() text of the enum. The round trip through TypeValue
                        /// works only if that text equals "8" or "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Stores any text unchecked, null included. For example, SetValue("12")
                        /// succeeds here, but TypeValue then throws.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Pairs this class with the enum type Third.Config.YUVDepth, not with the
                        /// class of the same name.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XDCAM_HD422_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD422_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                    }

                    /// <summary>
                    /// Setting with no lookup table: it exposes only raw text, so it has no
                    /// TypeValue, TryParse or Candidates, and its accessor takes only the class as
                    /// a type argument.
                    /// </summary>
                    public class QualityCode
                    {
                        /// <summary>
                        /// HD422 video path plus "/QualityCode". This is the only way the class
                        /// finds its store entry.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XDCAM HD422)/Video/QualityCode";

                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get{ return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// The only write path on this class; the given text, or null, goes
                        /// straight to the item.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Single type argument, because no enum stands behind this setting.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XDCAM_HD422_.Video.QualityCode> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD422_.Video.QualityCode>();
                        }
                    }
                }

                /// <summary>
                /// Group node for the HD422 audio settings. Its key sits one level below the HD422
                /// group path, and Format is its only child setting.
                /// </summary>
                public class Audio
                {
                    public static string Key = "R1/Compression/MXF(XDCAM HD422)/Audio";

                    /// <summary>
                    /// Each read of Format builds a new accessor, so a caller that wants one
                    /// instance must keep the returned object.
                    /// </summary>
                    public class GroupAccessor: Third.Config.GroupAccessor<R1.Compression.MXF_XDCAM_HD422_.Audio>
                    {
                        public Accessor<R1.Compression.MXF_XDCAM_HD422_.Audio.Format, RecordMxfXdcamHd422AudioFormat> Format => new Accessor<R1.Compression.MXF_XDCAM_HD422_.Audio.Format, RecordMxfXdcamHd422AudioFormat>();
                    }

                    /// <summary>
                    /// Resolves the group object for this audio path on every access, using the
                    /// current Key.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Returns a new group accessor on every call. No instance is shared between
                    /// callers.
                    /// </summary>
                    public static R1.Compression.MXF_XDCAM_HD422_.Audio.GroupAccessor GetAccessor()
                    {
                        return new R1.Compression.MXF_XDCAM_HD422_.Audio.GroupAccessor();
                    }
                    /// <summary>
                    /// Audio format setting for HD422. Its table holds a single choice, which makes
                    /// parsing all-or-nothing.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM HD422)/Audio/Format";

                        /// <summary>
                        /// Single entry, so "24bit8ch" is the only text TryParse accepts for this
                        /// setting.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamHd422AudioFormat, string> _table = new Dictionary<RecordMxfXdcamHd422AudioFormat, string>()
                        {
                            { RecordMxfXdcamHd422AudioFormat._24bit8ch, "24bit8ch" }
                        };

                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Raw stored text, read from the store by Key each time.
                        /// </summary>
                        public static string Value
                        {
                            get{ return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get{ return Item.Candidates; }
                        }

                        /// <summary>
                        /// For example, "24bit8ch" yields _24bit8ch and true, while "16bit2ch"
                        /// yields false.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHd422AudioFormat key)
                        {
                            // The fallback and the only table entry are both _24bit8ch, so key
                            // comes out the same whether parsing succeeds or fails; only the
                            // return value tells the two apart.
                            key = RecordMxfXdcamHd422AudioFormat._24bit8ch;
                            if(!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws for any stored text other than "24bit8ch". For example,
                        /// "16bit2ch" is valid for the XDCAM HD audio format but makes this getter
                        /// throw.
                        /// </summary>
                        public static RecordMxfXdcamHd422AudioFormat TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamHd422AudioFormat key;
                                if(!TryParse(Value, out key))
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        /// <summary>
                        /// Stores the ToAlias() text of the given member on the item.
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamHd422AudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// No validation, so text that TypeValue rejects can be stored through this
                        /// overload.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_HD422_.Audio.Format, RecordMxfXdcamHd422AudioFormat> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD422_.Audio.Format, RecordMxfXdcamHd422AudioFormat>();
                        }
                    }
                }
            }

            /// <summary>
            /// Top group for the XDCAM HD settings. The class name stands for the key segment
            /// "MXF(XDCAM HD)", with underscores where that segment has parentheses and a space.
            /// </summary>
            public class MXF_XDCAM_HD_
            {
                /// <summary>
                /// Each child Key repeats this prefix as a separate literal, for example
                /// "R1/Compression/MXF(XDCAM HD)/Video/Format". Changing this field does not move
                /// the child keys.
                /// </summary>
                public static string Key = "R1/Compression/MXF(XDCAM HD)";

                /// <summary>
                /// Navigation object. Video and Audio return child group accessors, so
                /// GetAccessor().Video.Bitrate reaches the bitrate accessor in two steps, and each
                /// step builds new objects.
                /// </summary>
                public class GroupAccessor: Third.Config.GroupAccessor<R1.Compression.MXF_XDCAM_HD_>
                {
                    public R1.Compression.MXF_XDCAM_HD_.Video.GroupAccessor Video => new R1.Compression.MXF_XDCAM_HD_.Video.GroupAccessor();
                    public R1.Compression.MXF_XDCAM_HD_.Audio.GroupAccessor Audio => new R1.Compression.MXF_XDCAM_HD_.Audio.GroupAccessor();
                }

                /// <summary>
                /// Resolves this group from the store by Key on every access.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                /// <summary>
                /// New accessor per call; nothing is cached.
                /// </summary>
                public static R1.Compression.MXF_XDCAM_HD_.GroupAccessor GetAccessor()
                {
                    return new R1.Compression.MXF_XDCAM_HD_.GroupAccessor();
                }

                /// <summary>
                /// Video group for XDCAM HD, holding six settings. Five of them parse into enums
                /// and one, QualityCode, is raw text.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Parent path for all six video settings below. Each child Key spells out this
                    /// prefix itself.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XDCAM HD)/Video";

                    /// <summary>
                    /// One property per video setting. Five pair the setting class with its enum,
                    /// and QualityCode takes only its class, matching the way each class below is
                    /// built.
                    /// </summary>
                    public class GroupAccessor: Third.Config.GroupAccessor<R1.Compression.MXF_XDCAM_HD_.Video>
                    {
                        public Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Format, VideoFormatHd1440> Format => new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Format, VideoFormatHd1440>();
                        public Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Bitrate, RecordMxfXdcamHdBitrate> Bitrate => new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Bitrate, RecordMxfXdcamHdBitrate>();
                        public Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Quality, MpegQuality> Quality => new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Quality, MpegQuality>();
                        public Accessor<R1.Compression.MXF_XDCAM_HD_.Video.ClosedGOP, ToggleState> ClosedGOP => new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.ClosedGOP, ToggleState>();
                        /// <summary>
                        /// Inside this nested class the bare name YUVDepth would mean the sibling
                        /// setting class, so the enum type argument is written as
                        /// Third.Config.YUVDepth.
                        /// </summary>
                        public Accessor<R1.Compression.MXF_XDCAM_HD_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.YUVDepth, Third.Config.YUVDepth>();
                        public Accessor<R1.Compression.MXF_XDCAM_HD_.Video.QualityCode> QualityCode => new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.QualityCode>();
                    }

                    /// <summary>
                    /// Group object for the video path, fetched on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static R1.Compression.MXF_XDCAM_HD_.Video.GroupAccessor GetAccessor()
                    {
                        return new R1.Compression.MXF_XDCAM_HD_.Video.GroupAccessor();
                    }
                    /// <summary>
                    /// Frame size and rate setting for XDCAM HD video, stored as descriptive text.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM HD)/Video/Format";

                        /// <summary>
                        /// Each text holds the frame size, a space, then the rate with its decimal
                        /// point and scan letter, as in "1440x1080 29.97p". Lookups need that exact
                        /// text, so "1440x1080 29.97P" or text without the space fails.
                        /// </summary>
                        private static Dictionary<VideoFormatHd1440, string> _table = new Dictionary<VideoFormatHd1440, string>()
                        {
                            { VideoFormatHd1440._1440x1080_5994i, "1440x1080 59.94i" },
                            { VideoFormatHd1440._1440x1080_2997p, "1440x1080 29.97p" },
                            { VideoFormatHd1440._1440x1080_50i, "1440x1080 50i" },
                            { VideoFormatHd1440._1440x1080_25p, "1440x1080 25p" },
                            { VideoFormatHd1440._1440x1080_2398p, "1440x1080 23.98p" }
                        };

                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get{ return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// List offered by the item itself; it is not derived from the five table
                        /// entries.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get{ return Item.Candidates; }
                        }

                        /// <summary>
                        /// For example, "1440x1080 25p" yields _1440x1080_25p and true, while
                        /// "1920x1080 25p" yields false and leaves key at _1440x1080_5994i.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHd1440 key)
                        {
                            // Initial value for the failure path; it equals the result of a
                            // successful parse of "1440x1080 59.94i", so only the return value
                            // separates the two.
                            key = VideoFormatHd1440._1440x1080_5994i;
                            if(!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException when the stored text is not one of the
                        /// five table strings.
                        /// </summary>
                        public static VideoFormatHd1440 TypeValue
                        {
                            get
                            {
                                VideoFormatHd1440 key;
                                if(!TryParse(Value, out key))
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        /// <summary>
                        /// Writes the ToAlias() text for the chosen format.
                        /// </summary>
                        public static void SetValue(VideoFormatHd1440 value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Format, VideoFormatHd1440> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Format, VideoFormatHd1440>();
                        }
                    }

                    /// <summary>
                    /// Bitrate choice for XDCAM HD video, with three text values.
                    /// </summary>
                    public class Bitrate
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM HD)/Video/Bitrate";

                        /// <summary>
                        /// Bitrates are kept as text, not numbers. "17.5" maps to _17_5, but
                        /// "17.50" or "17,5" match nothing, because the comparison is on strings.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamHdBitrate, string> _table = new Dictionary<RecordMxfXdcamHdBitrate, string>()
                        {
                            { RecordMxfXdcamHdBitrate._17_5, "17.5" },
                            { RecordMxfXdcamHdBitrate._25, "25" },
                            { RecordMxfXdcamHdBitrate._35, "35" }
                        };

                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get{ return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get{ return Item.Candidates; }
                        }

                        /// <summary>
                        /// For example, "35" yields _35 and true. A numeric-looking but unlisted
                        /// value such as "50" returns false, with key left at _17_5.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHdBitrate key)
                        {
                            key = RecordMxfXdcamHdBitrate._17_5;
                            if(!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Re-reads Value for the exception message when parsing fails, so the text
                        /// in the message comes from a second store lookup.
                        /// </summary>
                        public static RecordMxfXdcamHdBitrate TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamHdBitrate key;
                                if(!TryParse(Value, out key))
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        public static void SetValue(RecordMxfXdcamHdBitrate value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Accepts any string, so a bitrate outside the table is stored and only
                        /// fails when TypeValue parses it.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Bitrate, RecordMxfXdcamHdBitrate> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Bitrate, RecordMxfXdcamHdBitrate>();
                        }
                    }

                    /// <summary>
                    /// Encoding quality setting whose stored text equals the enum member names.
                    /// </summary>
                    public class Quality
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM HD)/Video/Quality";

                        /// <summary>
                        /// Four entries. Case counts: "Superfine" fails while "SuperFine" maps to
                        /// SuperFine.
                        /// </summary>
                        private static Dictionary<MpegQuality, string> _table = new Dictionary<MpegQuality, string>()
                        {
                            { MpegQuality.HiSpeed, "HiSpeed" },
                            { MpegQuality.Normal, "Normal" },
                            { MpegQuality.Fine, "Fine" },
                            { MpegQuality.SuperFine, "SuperFine" }
                        };

                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get{ return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get{ return Item.Candidates; }
                        }

                        /// <summary>
                        /// For example, "Fine" yields Fine and true; "fine" returns false, with key
                        /// left at HiSpeed.
                        /// </summary>
                        public static bool TryParse(string value, out MpegQuality key)
                        {
                            key = MpegQuality.HiSpeed;
                            if(!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Parses Value into MpegQuality and throws on any of the four strings'
                        /// near misses, such as a trailing space.
                        /// </summary>
                        public static MpegQuality TypeValue
                        {
                            get
                            {
                                MpegQuality key;
                                if(!TryParse(Value, out key))
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        public static void SetValue(MpegQuality value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Quality, MpegQuality> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.Quality, MpegQuality>();
                        }
                    }

                    /// <summary>
                    /// Closed GOP toggle for XDCAM HD video, with the same two text values as the
                    /// HD422 toggle.
                    /// </summary>
                    public class ClosedGOP
                    {
                        /// <summary>
                        /// XDCAM HD video path plus "/ClosedGOP". It is a separate store entry from
                        /// the HD422 ClosedGOP setting.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XDCAM HD)/Video/ClosedGOP";

                        private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                        {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" }
                        };

                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get{ return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get{ return Item.Candidates; }
                        }

                        /// <summary>
                        /// For example, "Off" yields Off and true. "off" returns false with key
                        /// left at On, which is also the result of a successful parse of "On".
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            key = ToggleState.On;
                            if(!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Converts Value through TryParse, and only "On" or "Off" avoid the
                        /// exception.
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState key;
                                if(!TryParse(Value, out key))
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        public static void SetValue(ToggleState value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_HD_.Video.ClosedGOP, ToggleState> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.ClosedGOP, ToggleState>();
                        }
                    }

                    /// <summary>
                    /// Depth setting for XDCAM HD video. It mirrors the HD422 class, with its own
                    /// key.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM HD)/Video/YUVDepth";

                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
                        {
                            { global::Third.Config.YUVDepth._8, "8" },
                            { global::Third.Config.YUVDepth._10, "10" }
                        };

                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get{ return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get{ return Item.Candidates; }
                        }

                        /// <summary>
                        /// Same lookup as the HD422 depth: "10" gives _10, and a failure leaves _8
                        /// with false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = global::Third.Config.YUVDepth._8;
                            if(!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth key;
                                if(!TryParse(Value, out key))
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_HD_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                    }

                    /// <summary>
                    /// Raw-text quality code for XDCAM HD. It has no table, so no typed read
                    /// exists.
                    /// </summary>
                    public class QualityCode
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM HD)/Video/QualityCode";

                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get{ return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Writes the text unchanged; null is stored as null.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_HD_.Video.QualityCode> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD_.Video.QualityCode>();
                        }
                    }
                }

                /// <summary>
                /// Audio group for XDCAM HD. Its GroupAccessor exposes Format only.
                /// </summary>
                public class Audio
                {
                    public static string Key = "R1/Compression/MXF(XDCAM HD)/Audio";

                    public class GroupAccessor: Third.Config.GroupAccessor<R1.Compression.MXF_XDCAM_HD_.Audio>
                    {
                        /// <summary>
                        /// Built anew on every read of Format.
                        /// </summary>
                        public Accessor<R1.Compression.MXF_XDCAM_HD_.Audio.Format, RecordMxfXdcamHdAudioFormat> Format => new Accessor<R1.Compression.MXF_XDCAM_HD_.Audio.Format, RecordMxfXdcamHdAudioFormat>();
                    }

                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static R1.Compression.MXF_XDCAM_HD_.Audio.GroupAccessor GetAccessor()
                    {
                        return new R1.Compression.MXF_XDCAM_HD_.Audio.GroupAccessor();
                    }
                    /// <summary>
                    /// Audio format setting for XDCAM HD, with two channel layouts.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM HD)/Audio/Format";

                        /// <summary>
                        /// Two entries: "16bit2ch" maps to _16bit2ch and "16bit4ch" maps to
                        /// _16bit4ch, while the HD422 text "24bit8ch" is rejected here.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamHdAudioFormat, string> _table = new Dictionary<RecordMxfXdcamHdAudioFormat, string>()
                        {
                            { RecordMxfXdcamHdAudioFormat._16bit2ch, "16bit2ch" },
                            { RecordMxfXdcamHdAudioFormat._16bit4ch, "16bit4ch" }
                        };

                        public static int SettingLevel = 100;

                        public static string Value
                        {
                            get{ return Cytaria.Config.Config.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get{ return Item.Candidates; }
                        }

                        /// <summary>
                        /// Exact text lookup. For example, "16bit4ch" yields _16bit4ch and true; on
                        /// failure key stays _16bit2ch.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHdAudioFormat key)
                        {
                            key = RecordMxfXdcamHdAudioFormat._16bit2ch;
                            if(!_table.ContainsValue(value))
                                return false;

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException unless the stored text is one of the
                        /// two table strings.
                        /// </summary>
                        public static RecordMxfXdcamHdAudioFormat TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamHdAudioFormat key;
                                if(!TryParse(Value, out key))
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }

                        public static void SetValue(RecordMxfXdcamHdAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_HD_.Audio.Format, RecordMxfXdcamHdAudioFormat> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_HD_.Audio.Format, RecordMxfXdcamHdAudioFormat>();
                        }
                    }
                }
            }

            public partial class MXF_XDCAM_IMX_
            {
                /// <summary>
                /// Path of the XDCAM IMX group. The Video key below extends it with "/Video".
                /// </summary>
                public static string Key = "R1/Compression/MXF(XDCAM IMX)";

                /// <summary>
                /// Child accessors for IMX video and audio, both built fresh on each property read.
                /// </summary>
                public class GroupAccessor: Third.Config.GroupAccessor<R1.Compression.MXF_XDCAM_IMX_>
                {
                    public R1.Compression.MXF_XDCAM_IMX_.Video.GroupAccessor Video => new R1.Compression.MXF_XDCAM_IMX_.Video.GroupAccessor();
                    public R1.Compression.MXF_XDCAM_IMX_.Audio.GroupAccessor Audio => new R1.Compression.MXF_XDCAM_IMX_.Audio.GroupAccessor();
                }

                /// <summary>
                /// Fetches the IMX group from the store by Key on every access.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                public static R1.Compression.MXF_XDCAM_IMX_.GroupAccessor GetAccessor()
                {
                    return new R1.Compression.MXF_XDCAM_IMX_.GroupAccessor();
                }

                public partial class Video
                {
                    /// <summary>
                    /// IMX video path. Group resolves by this field on every access.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XDCAM IMX)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Returns a new IMX video group accessor on every call.
                    /// </summary>
                    public static R1.Compression.MXF_XDCAM_IMX_.Video.GroupAccessor GetAccessor()
                    {
                        return new R1.Compression.MXF_XDCAM_IMX_.Video.GroupAccessor();
                    }
                }
            }
        }
    }
}

/*
 * Exposes the R2 compression settings for the MXF XDCAM IMX, MXF XDCAM DV and MXF HQX formats as
 * nested static classes whose nesting follows slash-separated configuration keys such as
 * "R2/Compression/MXF(XDCAM DV)/Video/Format". Each leaf setting class reads and writes its raw
 * string through Cytaria.Config.Config.Util by its Key. It converts between that string and a
 * typed enum through a private table of accepted strings. Group classes fetch their config group
 * by key. The GroupAccessor classes build a tree of accessor objects from format to group to leaf,
 * so a caller can walk down to a single setting. No member here keeps the result of a lookup: each
 * property access goes back to the config utility.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            public partial class MXF_XDCAM_IMX_
            {
                #region Video
                public partial class Video
                {
                    /// <summary>
                    /// Accessor object for the IMX video group; each property below points at one
                    /// leaf setting class and pairs it with the enum type that setting's TryParse
                    /// and TypeValue produce.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        /// <summary>
                        /// Expression-bodied, so every read of this property builds a new Accessor
                        /// instance rather than returning a shared one; callers should not rely on
                        /// reference identity between two reads.
                        /// </summary>
                        public Accessor<Format, RecordMxfXdcamImxVideoProfile> Format => new Accessor<Format, RecordMxfXdcamImxVideoProfile>();
                        public Accessor<Bitrate, RecordMxfXdcamImxBitrate> Bitrate => new Accessor<Bitrate, RecordMxfXdcamImxBitrate>();
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                    }

                    /// <summary>
                    /// Leaf setting for the IMX video frame size and field rate, stored as a string
                    /// such as "720x486 59.94i" and typed as RecordMxfXdcamImxVideoProfile.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Every getter in this class passes Key to the config utility at call
                        /// time, so this path decides which stored value Value, Item, Candidates
                        /// and TypeValue see.
                        /// </summary>
                        public static string Key = @"R2/Compression/MXF(XDCAM IMX)/Video/Format";
                        /// <summary>
                        /// Stored alongside the key; no member in this file reads it.
                        /// </summary>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Raw stored string, fetched anew on each read; it is not checked against
                        /// the table below, so it can hold text that TryParse rejects.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        /// <summary>
                        /// Hidden from debugger variable windows, so expanding the class while
                        /// debugging does not trigger the GetItem lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                        /// <summary>
                        /// Comes from the config item, not from _table, so a candidate string that
                        /// is missing from _table would still make TryParse return false.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
				        /// <summary>
				        /// Maps each enum member to the one string accepted for it; every string is
				        /// distinct, so a string maps back to exactly one member. Comparison is
				        /// ordinary case-sensitive string equality, so "720x576 50I" or a trailing
				        /// space does not match.
				        /// </summary>
				        private static Dictionary<RecordMxfXdcamImxVideoProfile, string> _table = new Dictionary<RecordMxfXdcamImxVideoProfile, string> {{ RecordMxfXdcamImxVideoProfile._720x486_5994i, "720x486 59.94i" }, { RecordMxfXdcamImxVideoProfile._720x576_50i, "720x576 50i" }};

                        /// <summary>
                        /// Reverse lookup from string to enum: it scans the table's values twice,
                        /// once to test membership and once to fetch the pair. For example,
                        /// "720x576 50i" returns true with key _720x576_50i.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamImxVideoProfile key)
                        {
                            // The out parameter must be assigned on every path, so it starts as
                            // the first entry the table enumerates; on failure the caller receives
                            // this placeholder, and only the returned bool tells it apart from a
                            // real match.
                            key = _table.First().Key;
                            // A null value finds no match here, because the table holds no null
                            // strings, and the method returns false.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Safe to read .Key directly because the membership test above
                            // guarantees a matching pair exists, so FirstOrDefault never falls
                            // back to a default pair here.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Typed view of Value; unlike TryParse it has no fallback and throws when
                        /// the stored string is not in _table.
                        /// </summary>
                        public static RecordMxfXdcamImxVideoProfile TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamImxVideoProfile v;
                                // Value is read from the config store here; the throw below reads
                                // it again to build its message.
                                if (!TryParse(Value, out v))
                                {
                                    // For example, a stored "640x480" yields "No typed value for
                                    // 640x480"; callers that must not throw should call
                                    // TryParse(Value, out …) themselves.
                                    throw new InvalidOperationException($"No typed value for {Value}");
                                }
                                return v;
                            }
                        }
                        /// <summary>
                        /// Writes the enum's ToAlias() text; reading it back through TypeValue
                        /// succeeds only when that text equals the member's string in _table.
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamImxVideoProfile value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Raw write with no check against _table or Candidates; any string is
                        /// passed straight to the item.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>
                        /// Same kind of accessor the parent GroupAccessor exposes, for callers that
                        /// start from this leaf class.
                        /// </summary>
                        public static Accessor<Format, RecordMxfXdcamImxVideoProfile> GetAccessor()
                        {
                            return new Accessor<Format, RecordMxfXdcamImxVideoProfile>();
                        }
                    }

                    /// <summary>
                    /// Leaf setting for the IMX video bitrate; it follows the same read, parse and
                    /// write pattern as Format, with its own key and table.
                    /// </summary>
                    public class Bitrate
                    {
                        public static string Key = @"R2/Compression/MXF(XDCAM IMX)/Video/Bitrate";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
				        /// <summary>
				        /// Accepted strings are the bare numbers "30", "40" and "50"; a value with
				        /// a unit, such as "50M", fails TryParse.
				        /// </summary>
				        private static Dictionary<RecordMxfXdcamImxBitrate, string> _table = new Dictionary<RecordMxfXdcamImxBitrate, string> {{ RecordMxfXdcamImxBitrate._30, "30" }, { RecordMxfXdcamImxBitrate._40, "40" }, { RecordMxfXdcamImxBitrate._50, "50" }};

                        /// <summary>
                        /// Worked case: "40" passes the membership test and the scan returns _40;
                        /// "45" fails and leaves key at the first entry, _30.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamImxBitrate key)
                        {
                            // This first-entry default is what a failed parse hands back, so check
                            // the returned bool before using key.
                            key = _table.First().Key;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException naming the stored text when it is not
                        /// one of the three table strings.
                        /// </summary>
                        public static RecordMxfXdcamImxBitrate TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamImxBitrate v;
                                if (!TryParse(Value, out v))
                                {
                                    throw new InvalidOperationException($"No typed value for {Value}");
                                }
                                return v;
                            }
                        }
                        public static void SetValue(RecordMxfXdcamImxBitrate value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Stores the string as given; a later TypeValue read throws if the config
                        /// store returns a string missing from _table.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<Bitrate, RecordMxfXdcamImxBitrate> GetAccessor()
                        {
                            return new Accessor<Bitrate, RecordMxfXdcamImxBitrate>();
                        }
                    }

                    /// <summary>
                    /// Leaf setting for IMX video sample bit depth, typed as the shared
                    /// Third.Config.YUVDepth enum rather than an IMX-specific one.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = @"R2/Compression/MXF(XDCAM IMX)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
				        /// <summary>
				        /// Two accepted strings, "8" and "10"; the out value of a failed parse is
				        /// _8, the first entry.
				        /// </summary>
				        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string> {{ Third.Config.YUVDepth._8, "8" }, { Third.Config.YUVDepth._10, "10" }};

                        /// <summary>
                        /// For example, "10" maps to YUVDepth._10, while "10bit" or an empty string
                        /// returns false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = _table.First().Key;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws on any stored string other than "8" or "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth v;
                                if (!TryParse(Value, out v))
                                {
                                    throw new InvalidOperationException($"No typed value for {Value}");
                                }
                                return v;
                            }
                        }
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }
                #endregion
                #region Audio
                /// <summary>
                /// Audio group for IMX. It reads its config group from its own key and exposes an
                /// accessor that reaches the single Format leaf beneath it.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Parent path of the Format key below; the leaf key extends it with "/Format".
                    /// </summary>
                    public static string Key = @"R2/Compression/MXF(XDCAM IMX)/Audio";
                    /// <summary>
                    /// Fetches the group from the config utility on every read; no instance is kept
                    /// here.
                    /// </summary>
                    public static Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    /// <summary>
                    /// Returns a new GroupAccessor each call, the same kind of object the parent
                    /// accessor tree would hand out for this group.
                    /// </summary>
                    public static Audio.GroupAccessor GetAccessor()
                    {
                        return new Audio.GroupAccessor();
                    }
                    /// <summary>
                    /// Accessor for the IMX audio group; it has a single leaf, so Format is its
                    /// only property.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        public Accessor<Format, RecordMxfXdcamImxAudioFormat> Format => new Accessor<Format, RecordMxfXdcamImxAudioFormat>();
                    }

                    /// <summary>
                    /// Leaf setting for IMX audio layout, stored as text such as "16bit8ch" and
                    /// typed as RecordMxfXdcamImxAudioFormat.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = @"R2/Compression/MXF(XDCAM IMX)/Audio/Format";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
				        /// <summary>
				        /// The two accepted layouts, "16bit8ch" and "24bit4ch". A failed parse
				        /// yields _16bit8ch, the first entry.
				        /// </summary>
				        private static Dictionary<RecordMxfXdcamImxAudioFormat, string> _table = new Dictionary<RecordMxfXdcamImxAudioFormat, string> {{ RecordMxfXdcamImxAudioFormat._16bit8ch, "16bit8ch" }, { RecordMxfXdcamImxAudioFormat._24bit4ch, "24bit4ch" }};

                        /// <summary>
                        /// Worked case: "24bit4ch" returns true with _24bit4ch; "24bit8ch" is not
                        /// in the table, so it returns false with _16bit8ch as a placeholder.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamImxAudioFormat key)
                        {
                            key = _table.First().Key;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Converts the stored layout string and throws if TryParse rejects it.
                        /// </summary>
                        public static RecordMxfXdcamImxAudioFormat TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamImxAudioFormat v;
                                if (!TryParse(Value, out v))
                                {
                                    throw new InvalidOperationException($"No typed value for {Value}");
                                }
                                return v;
                            }
                        }
                        /// <summary>
                        /// Writes the ToAlias() text of the member; reading it back as typed
                        /// depends on that text matching the table string.
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamImxAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<Format, RecordMxfXdcamImxAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, RecordMxfXdcamImxAudioFormat>();
                        }
                    }
                }
                #endregion
            }

            /// <summary>
            /// Root of the MXF XDCAM DV settings: its own group key, a group accessor, and nested
            /// Video and Audio groups whose leaves each accept one value.
            /// </summary>
            public class MXF_XDCAM_DV_
            {
                /// <summary>
                /// Top of this format's key tree; the Video and Audio keys below extend it by one
                /// segment, and their leaves extend those by one more.
                /// </summary>
                public static string Key = @"R2/Compression/MXF(XDCAM DV)";
                public static Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }
                /// <summary>
                /// Entry point for walking this format's settings through accessors, for example
                /// GetAccessor().Video.Bitrate.
                /// </summary>
                public static MXF_XDCAM_DV_.GroupAccessor GetAccessor()
                {
                    return new MXF_XDCAM_DV_.GroupAccessor();
                }
                /// <summary>
                /// Links the two child group accessors; each property builds a new child accessor
                /// on every read.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XDCAM_DV_>
                {
                    /// <summary>
                    /// Refers to the nested Video class of this format, so this property reaches
                    /// the DV leaves and not the IMX ones.
                    /// </summary>
                    public Video.GroupAccessor Video => new Video.GroupAccessor();
                    public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                }
                #region Video
                /// <summary>
                /// DV video group, holding Format, Bitrate and YUVDepth leaves under the "…/Video"
                /// key.
                /// </summary>
                public class Video
                {
                    public static string Key = @"R2/Compression/MXF(XDCAM DV)/Video";
                    public static Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    public static Video.GroupAccessor GetAccessor()
                    {
                        return new Video.GroupAccessor();
                    }
                    /// <summary>
                    /// Pairs each DV video leaf with its enum; YUVDepth reuses the shared
                    /// Third.Config.YUVDepth type, as the IMX group does.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        public Accessor<Format, RecordMxfXdcamDvVideoProfile> Format => new Accessor<Format, RecordMxfXdcamDvVideoProfile>();
                        public Accessor<Bitrate, RecordMxfXdcamDvBitrate> Bitrate => new Accessor<Bitrate, RecordMxfXdcamDvBitrate>();
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                    }

                    /// <summary>
                    /// Leaf setting for the DV frame size and field rate; its table has a single
                    /// entry.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = @"R2/Compression/MXF(XDCAM DV)/Video/Format";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
				        /// <summary>
				        /// Only "720x576 50i" is accepted; the IMX table also lists "720x486
				        /// 59.94i", but that string fails here.
				        /// </summary>
				        private static Dictionary<RecordMxfXdcamDvVideoProfile, string> _table = new Dictionary<RecordMxfXdcamDvVideoProfile, string> {{ RecordMxfXdcamDvVideoProfile._720x576_50i, "720x576 50i" }};

                        /// <summary>
                        /// With one table entry, success and failure both leave key at
                        /// _720x576_50i, so the bool is the only signal of a match.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamDvVideoProfile key)
                        {
                            key = _table.First().Key;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws for any stored string other than "720x576 50i".
                        /// </summary>
                        public static RecordMxfXdcamDvVideoProfile TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamDvVideoProfile v;
                                if (!TryParse(Value, out v))
                                {
                                    throw new InvalidOperationException($"No typed value for {Value}");
                                }
                                return v;
                            }
                        }
                        public static void SetValue(RecordMxfXdcamDvVideoProfile value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<Format, RecordMxfXdcamDvVideoProfile> GetAccessor()
                        {
                            return new Accessor<Format, RecordMxfXdcamDvVideoProfile>();
                        }
                    }

                    /// <summary>
                    /// Leaf setting for the DV video bitrate, with a single accepted value.
                    /// </summary>
                    public class Bitrate
                    {
                        public static string Key = @"R2/Compression/MXF(XDCAM DV)/Video/Bitrate";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
				        /// <summary>
				        /// Only "25" is accepted, so IMX values such as "30" fail to parse here.
				        /// </summary>
				        private static Dictionary<RecordMxfXdcamDvBitrate, string> _table = new Dictionary<RecordMxfXdcamDvBitrate, string> {{ RecordMxfXdcamDvBitrate._25, "25" }};

                        /// <summary>
                        /// Worked case: "25" returns true with _25, and "50" returns false, also
                        /// with _25; test the result, not the key.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamDvBitrate key)
                        {
                            // First-entry default; with a one-entry table it is the same member a
                            // successful parse returns.
                            key = _table.First().Key;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Typed bitrate. It throws unless the stored string is exactly "25".
                        /// </summary>
                        public static RecordMxfXdcamDvBitrate TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamDvBitrate v;
                                if (!TryParse(Value, out v))
                                {
                                    throw new InvalidOperationException($"No typed value for {Value}");
                                }
                                return v;
                            }
                        }
                        public static void SetValue(RecordMxfXdcamDvBitrate value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// A raw write of "30" is stored as given; a later TypeValue read throws if
                        /// the store returns "30".
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<Bitrate, RecordMxfXdcamDvBitrate> GetAccessor()
                        {
                            return new Accessor<Bitrate, RecordMxfXdcamDvBitrate>();
                        }
                    }

                    /// <summary>
                    /// DV bit-depth leaf, a copy of the IMX YUVDepth leaf except for its key.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = @"R2/Compression/MXF(XDCAM DV)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
				        /// <summary>
				        /// Same two strings as the IMX table, "8" and "10", with _8 as the failure
				        /// placeholder.
				        /// </summary>
				        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string> {{ Third.Config.YUVDepth._8, "8" }, { Third.Config.YUVDepth._10, "10" }};

                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = _table.First().Key;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException naming the stored text when it is
                        /// neither "8" nor "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth v;
                                if (!TryParse(Value, out v))
                                {
                                    throw new InvalidOperationException($"No typed value for {Value}");
                                }
                                return v;
                            }
                        }
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }
                #endregion
                #region Audio
                /// <summary>
                /// DV audio group, with a single Format leaf beneath the "…/Audio" key.
                /// </summary>
                public class Audio
                {
                    public static string Key = @"R2/Compression/MXF(XDCAM DV)/Audio";
                    public static Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    public static Audio.GroupAccessor GetAccessor()
                    {
                        return new Audio.GroupAccessor();
                    }
                    /// <summary>
                    /// Accessor for the DV audio group; Format is its only leaf.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        public Accessor<Format, RecordMxfXdcamDvAudioFormat> Format => new Accessor<Format, RecordMxfXdcamDvAudioFormat>();
                    }

                    /// <summary>
                    /// Leaf setting for DV audio layout, typed as RecordMxfXdcamDvAudioFormat.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = @"R2/Compression/MXF(XDCAM DV)/Audio/Format";
                        public static int SettingLevel = 100;
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
				        /// <summary>
				        /// The only accepted layout is "16bit4ch"; IMX layouts such as "16bit8ch"
				        /// are rejected here.
				        /// </summary>
				        private static Dictionary<RecordMxfXdcamDvAudioFormat, string> _table = new Dictionary<RecordMxfXdcamDvAudioFormat, string> {{ RecordMxfXdcamDvAudioFormat._16bit4ch, "16bit4ch" }};

                        /// <summary>
                        /// Because the table holds one entry, the out value is always _16bit4ch;
                        /// the returned bool shows whether the input actually matched.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamDvAudioFormat key)
                        {
                            key = _table.First().Key;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Converts the stored string and throws for anything other than
                        /// "16bit4ch".
                        /// </summary>
                        public static RecordMxfXdcamDvAudioFormat TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamDvAudioFormat v;
                                if (!TryParse(Value, out v))
                                {
                                    throw new InvalidOperationException($"No typed value for {Value}");
                                }
                                return v;
                            }
                        }
                        /// <summary>
                        /// Writes the member's ToAlias() text into the item.
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamDvAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        public static Accessor<Format, RecordMxfXdcamDvAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, RecordMxfXdcamDvAudioFormat>();
                        }
                    }
                }
                #endregion
            }

            public partial class MXF_HQX_
            {
                /// <summary>
                /// Top of the HQX key tree; the Video key below extends it.
                /// </summary>
                public static string Key = @"R2/Compression/MXF(HQX)";
                public static Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }
                public static MXF_HQX_.GroupAccessor GetAccessor()
                {
                    return new MXF_HQX_.GroupAccessor();
                }
                /// <summary>
                /// Links the HQX Video and Audio child accessors and builds a new one on each
                /// property read.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_HQX_>
                {
                    public Video.GroupAccessor Video => new Video.GroupAccessor();
                    public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                }
                #region Video
                public partial class Video
                {
                    /// <summary>
                    /// HQX video group key; it is the parent of the BitrateClass and YUVDepth
                    /// leaves that the accessor below reaches.
                    /// </summary>
                    public static string Key = @"R2/Compression/MXF(HQX)/Video";
                    public static Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    public static Video.GroupAccessor GetAccessor()
                    {
                        return new Video.GroupAccessor();
                    }
                    /// <summary>
                    /// Accessors for the two HQX video leaves. BitrateClass pairs with the shared
                    /// Third.Config.BitrateClass enum rather than a format-specific one.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        public Accessor<BitrateClass, Third.Config.BitrateClass> BitrateClass => new Accessor<BitrateClass, Third.Config.BitrateClass>();
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                    }

                    public partial class BitrateClass
                    {
                        /// <summary>
                        /// Reads the stored string through the class's Key at call time, as the
                        /// other leaf classes do.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                        /// <summary>
                        /// Hidden from the debugger's variable view, so inspecting the class does
                        /// not trigger a GetItem call.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }
                        /// <summary>
                        /// Candidate strings come from the config item, while TryParse accepts only
                        /// strings present in _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }
                        /// <summary>
                        /// String-to-enum lookup for the HQX bitrate class; it uses the same
                        /// two-pass scan of _table as the other leaves, but with a fixed default.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.BitrateClass key)
                        {
                            // Unlike the other leaves, the failure placeholder is the named member
                            // M1200 rather than the table's first entry. A rejected string
                            // therefore always yields M1200, whatever order _table enumerates in.
                            key = Third.Config.BitrateClass.M1200;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // The membership test above guarantees this scan finds a pair, so .Key
                            // is the member mapped to the input string.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Typed read that throws InvalidOperationException, naming the stored
                        /// text, when TryParse rejects it.
                        /// </summary>
                        public static Third.Config.BitrateClass TypeValue
                        {
                            get
                            {
                                Third.Config.BitrateClass v;
                                if (!TryParse(Value, out v))
                                {
                                    throw new InvalidOperationException($"No typed value for {Value}");
                                }
                                return v;
                            }
                        }
                        /// <summary>
                        /// Writes the enum's ToAlias() text into the item; reading it back as typed
                        /// depends on that text being one of _table's strings.
                        /// </summary>
                        public static void SetValue(Third.Config.BitrateClass value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Unchecked raw write, matching the string overload of the other leaves.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                    }
                }
                #endregion
            }
        }
    }
}

/*
 * Typed wrappers over string-valued configuration entries for three MXF compression presets, with
 * nested classes laid out like the slash-separated key paths
 * ("R1/Compression/MXF(...)/Video/Format" and so on). Each setting class reads and writes its
 * entry through Cytaria.Config.Config.Util by Key and keeps a private table that maps enum members
 * to the exact strings stored in configuration. Reads go Value to TryParse to TypeValue, so a
 * stored string is turned back into an enum member by reverse lookup in that table. Writes go
 * through Item.Value. The GroupAccessor classes and GetAccessor methods hand out fresh Accessor
 * objects for each setting so callers can reach a whole group or a single setting as an object
 * instead of through static members.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Third.Common;
using System;
using System.Linq;
using Cytaria.Config;

namespace Third.Config
{
    public partial class R1
    {
        public partial class Compression
        {
            public partial class MXF_XDCAM_IMX_
            {
                public partial class Video
                {
                    /// <summary>
                    /// Groups the three video settings of this preset as instance properties; each
                    /// property builds a new Accessor on every read, so two reads never return the
                    /// same object and no accessor state is cached here.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<R1.Compression.MXF_XDCAM_IMX_.Video>
                    {
                        /// <summary>
                        /// The Accessor's type arguments pair the setting class with its enum,
                        /// which is how the generic Accessor reaches Format's static members and
                        /// knows the typed value it handles.
                        /// </summary>
                        public Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.Format, RecordMxfXdcamImxVideoProfile> Format => new Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.Format, RecordMxfXdcamImxVideoProfile>();
                        public Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.Bitrate, RecordMxfXdcamImxBitrate> Bitrate => new Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.Bitrate, RecordMxfXdcamImxBitrate>();
                        public Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.YUVDepth, Third.Config.YUVDepth>();
                    }

                    /// <summary>
                    /// One configuration entry whose stored value must be one of the strings in
                    /// _table; the same member set (Key, table, Value, Item, Candidates, TryParse,
                    /// TypeValue, SetValue, GetAccessor) repeats for every setting below.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Full path of the entry; every lookup in this class passes this string to
                        /// Config.Util, so it must match the configuration path character for
                        /// character.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XDCAM IMX)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Reverse-lookup source for TryParse: only strings listed here convert to
                        /// an enum member. The strings are compared exactly, so "720x486 59.94i"
                        /// parses but "720x486 59.94I" or one with a trailing space does not.
                        /// </summary>
                        static Dictionary<RecordMxfXdcamImxVideoProfile, string> _table = new Dictionary<RecordMxfXdcamImxVideoProfile, string>() {
                                        {RecordMxfXdcamImxVideoProfile._720x486_5994i, "720x486 59.94i"},

                                        {RecordMxfXdcamImxVideoProfile._720x576_50i, "720x576 50i"},

                        };

                        /// <summary>
                        /// Raw stored string, fetched from Config.Util by Key on every read with no
                        /// caching, so it reflects the current configuration at the moment of the
                        /// call.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// The attribute keeps this property out of debugger variable windows, so
                        /// inspecting the class does not trigger a GetItem lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// Allowed choices as the configuration item reports them; they come from
                        /// Item, not from _table, so the two lists are not tied together here.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Converts a stored string to the enum by scanning _table's values;
                        /// returns false for null, empty or any string not listed, and in that case
                        /// the out value is the first table member.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamImxVideoProfile key)
                        {
                            // An out parameter must be assigned on every path, so the first member
                            // is set up front and is what a failed parse leaves behind.
                            key = RecordMxfXdcamImxVideoProfile._720x486_5994i;
                            // A null value also ends here, because no table entry holds null.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Safe to take Key from the FirstOrDefault result because
                            // ContainsValue already proved a match exists; for "720x576 50i" the
                            // scan yields _720x576_50i. Both calls walk the whole table, which is
                            // fine for two entries.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Typed read: fetches Value and parses it; unlike TryParse it never falls
                        /// back to a default member and throws instead.
                        /// </summary>
                        public static RecordMxfXdcamImxVideoProfile TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamImxVideoProfile value;
                                // A stored string outside _table (for example one written through
                                // SetValue(string)) lands in the throw branch below.
                                if (!TryParse(Value, out value))
                                {
                                    // Value is fetched again to build the message, so this is a
                                    // second lookup by Key.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores the enum's alias string; TypeValue can read it back only if that
                        /// alias is one of the strings in _table.
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamImxVideoProfile value)
                        {
                            Item.Value = value.ToAlias();
                        }
        
                        /// <summary>
                        /// Writes the string without checking it against _table or Candidates; null
                        /// stays null through the ?. operator, and a later TypeValue read of an
                        /// unlisted string throws.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                             Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Same Accessor type the group's Format property returns, for callers that
                        /// want this one setting on its own.
                        /// </summary>
                        public static Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.Format, RecordMxfXdcamImxVideoProfile> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.Format, RecordMxfXdcamImxVideoProfile>();
                        }
                    }

                    /// <summary>
                    /// Bitrate entry of the same preset, built exactly like Format with its own key
                    /// and table.
                    /// </summary>
                    public class Bitrate
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM IMX)/Video/Bitrate";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Three stored strings map to the three bitrate members; these strings are
                        /// also the only inputs TryParse accepts.
                        /// </summary>
                        static Dictionary<RecordMxfXdcamImxBitrate, string> _table = new Dictionary<RecordMxfXdcamImxBitrate, string>() {
                                        {RecordMxfXdcamImxBitrate._30, "30"},

                                        {RecordMxfXdcamImxBitrate._40, "40"},

                                        {RecordMxfXdcamImxBitrate._50, "50"},

                        };

                        /// <summary>
                        /// Reads the current bitrate string by Key each time it is called.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Hidden from the debugger for the same reason as Format.Item: evaluating
                        /// it performs a configuration lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Worked case: "40" is in the table, so the scan returns _40 and true;
                        /// "35" or "40 " fail, leaving key as _30 and returning false.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamImxBitrate key)
                        {
                            // _30 is the fallback only for the out value on failure; TypeValue
                            // never uses it because it throws instead.
                            key = RecordMxfXdcamImxBitrate._30;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException when the stored bitrate string is
                        /// anything but "30", "40" or "50".
                        /// </summary>
                        public static RecordMxfXdcamImxBitrate TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamImxBitrate value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        /// <summary>
                        /// Writes ToAlias() of the member, so reading it back through TypeValue
                        /// relies on that alias matching one of the table strings.
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamImxBitrate value)
                        {
                            Item.Value = value.ToAlias();
                        }
        
                        /// <summary>
                        /// Unvalidated write; prefer the typed overload when the value should stay
                        /// parseable.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                             Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.Bitrate, RecordMxfXdcamImxBitrate> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.Bitrate, RecordMxfXdcamImxBitrate>();
                        }
                    }

                    /// <summary>
                    /// Colour-depth entry for this preset; it uses the shared Third.Config.YUVDepth
                    /// enum, which the DV and HQX presets reuse under their own keys.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM IMX)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two allowed strings, "8" and "10", tied to the _8 and _10 members.
                        /// </summary>
                        static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>() {
                                        {Third.Config.YUVDepth._8, "8"},

                                        {Third.Config.YUVDepth._10, "10"},

                        };

                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// "10" returns _10 and true; "10bit", " 10" or null return false with key
                        /// left at _8.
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
                        /// Parses the stored depth string; an unlisted string such as "12" throws
                        /// rather than defaulting.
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
                        /// Stores the alias of the shared enum member under this preset's key only;
                        /// the other presets' YUVDepth entries are unaffected.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
        
                        public static void SetValue(string value)
                        {
                             // Passes the string straight to the item, so an invalid depth is only
                             // noticed when TypeValue is read.
                             Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_IMX_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                /// <summary>
                /// Audio settings of the XDCAM IMX preset; unlike Video here it carries its own
                /// Group lookup and key.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Fetches the configuration group by Key on each access; nothing is stored in
                    /// this class.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// Group path; the Format key below extends it with "/Format", keeping the
                    /// class nesting and the key hierarchy in step.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XDCAM IMX)/Audio";
    
                    /// <summary>
                    /// Exposes the single audio setting as a fresh Accessor per property read.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<R1.Compression.MXF_XDCAM_IMX_.Audio>
                    {
                        public Accessor<R1.Compression.MXF_XDCAM_IMX_.Audio.Format, RecordMxfXdcamImxAudioFormat> Format => new Accessor<R1.Compression.MXF_XDCAM_IMX_.Audio.Format, RecordMxfXdcamImxAudioFormat>();
                    }
                    
                    /// <summary>
                    /// Entry point for callers that want the audio group as an object; a new
                    /// GroupAccessor is created per call.
                    /// </summary>
                    public static R1.Compression.MXF_XDCAM_IMX_.Audio.GroupAccessor GetAccessor()
                    {
                        return new R1.Compression.MXF_XDCAM_IMX_.Audio.GroupAccessor();
                    }
                    
                    /// <summary>
                    /// Audio format entry; the stored string encodes sample width and channel count
                    /// in one token such as "24bit4ch".
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM IMX)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two allowed strings; TryParse accepts exactly these and nothing else.
                        /// </summary>
                        static Dictionary<RecordMxfXdcamImxAudioFormat, string> _table = new Dictionary<RecordMxfXdcamImxAudioFormat, string>() {
                                        {RecordMxfXdcamImxAudioFormat._16bit8ch, "16bit8ch"},

                                        {RecordMxfXdcamImxAudioFormat._24bit4ch, "24bit4ch"},

                        };

                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// "24bit4ch" returns _24bit4ch and true; "24bit8ch" is not listed, so it
                        /// returns false with key left at _16bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamImxAudioFormat key)
                        {
                            key = RecordMxfXdcamImxAudioFormat._16bit8ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored audio string is neither "16bit8ch" nor
                        /// "24bit4ch".
                        /// </summary>
                        public static RecordMxfXdcamImxAudioFormat TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamImxAudioFormat value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        /// <summary>
                        /// Writes the member's alias; a round trip through TypeValue needs that
                        /// alias to equal the table string.
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamImxAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
        
                        public static void SetValue(string value)
                        {
                             Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_IMX_.Audio.Format, RecordMxfXdcamImxAudioFormat> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_IMX_.Audio.Format, RecordMxfXdcamImxAudioFormat>();
                        }
                    }
                }
            }

            /// <summary>
            /// XDCAM DV preset with the same Video and Audio layout as the IMX preset, but every
            /// table here holds a single entry, so each setting accepts exactly one stored string.
            /// </summary>
            public class MXF_XDCAM_DV_
            {
                /// <summary>
                /// Group lookup by the preset's key, repeated on every access.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Returns a new GroupAccessor whose Video and Audio properties lead down to the
                /// individual setting accessors.
                /// </summary>
                public static R1.Compression.MXF_XDCAM_DV_.GroupAccessor GetAccessor()
                {
                    return new R1.Compression.MXF_XDCAM_DV_.GroupAccessor();
                }

                /// <summary>
                /// Root path for every DV setting; the nested keys below all begin with this
                /// string.
                /// </summary>
                public static string Key = "R1/Compression/MXF(XDCAM DV)";

                /// <summary>
                /// Top-level accessor for the DV preset; each property builds a new child
                /// GroupAccessor when read.
                /// </summary>
                public class GroupAccessor : GroupAccessor<R1.Compression.MXF_XDCAM_DV_>
                {
                    public R1.Compression.MXF_XDCAM_DV_.Video.GroupAccessor Video => new R1.Compression.MXF_XDCAM_DV_.Video.GroupAccessor();
                    public R1.Compression.MXF_XDCAM_DV_.Audio.GroupAccessor Audio => new R1.Compression.MXF_XDCAM_DV_.Audio.GroupAccessor();
                }
                
                /// <summary>
                /// DV video settings: format, bitrate and colour depth, each under
                /// "R1/Compression/MXF(XDCAM DV)/Video/...".
                /// </summary>
                public class Video
                {
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// Parent path of the three DV video keys below.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XDCAM DV)/Video";
    
                    /// <summary>
                    /// Mirrors the IMX video GroupAccessor, but each Accessor is typed on the DV
                    /// setting classes and DV enums.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<R1.Compression.MXF_XDCAM_DV_.Video>
                    {
                        public Accessor<R1.Compression.MXF_XDCAM_DV_.Video.Format, RecordMxfXdcamDvVideoProfile> Format => new Accessor<R1.Compression.MXF_XDCAM_DV_.Video.Format, RecordMxfXdcamDvVideoProfile>();
                        public Accessor<R1.Compression.MXF_XDCAM_DV_.Video.Bitrate, RecordMxfXdcamDvBitrate> Bitrate => new Accessor<R1.Compression.MXF_XDCAM_DV_.Video.Bitrate, RecordMxfXdcamDvBitrate>();
                        public Accessor<R1.Compression.MXF_XDCAM_DV_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<R1.Compression.MXF_XDCAM_DV_.Video.YUVDepth, Third.Config.YUVDepth>();
                    }
                    
                    /// <summary>
                    /// New video GroupAccessor per call; no instance is shared between callers.
                    /// </summary>
                    public static R1.Compression.MXF_XDCAM_DV_.Video.GroupAccessor GetAccessor()
                    {
                        return new R1.Compression.MXF_XDCAM_DV_.Video.GroupAccessor();
                    }
                    
                    /// <summary>
                    /// DV video format entry with one allowed value.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM DV)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Single entry: "720x576 50i" is the only string TryParse accepts here,
                        /// even though the IMX table lists the same text for a different enum type.
                        /// </summary>
                        static Dictionary<RecordMxfXdcamDvVideoProfile, string> _table = new Dictionary<RecordMxfXdcamDvVideoProfile, string>() {
                                        {RecordMxfXdcamDvVideoProfile._720x576_50i, "720x576 50i"},

                        };

                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// With one table entry, success and failure both leave key as
                        /// _720x576_50i; only the returned bool tells them apart, so callers must
                        /// check it.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamDvVideoProfile key)
                        {
                            key = RecordMxfXdcamDvVideoProfile._720x576_50i;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static RecordMxfXdcamDvVideoProfile TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamDvVideoProfile value;
                                // Any stored string other than "720x576 50i", including null,
                                // throws here.
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        public static void SetValue(RecordMxfXdcamDvVideoProfile value)
                        {
                            Item.Value = value.ToAlias();
                        }
        
                        public static void SetValue(string value)
                        {
                             Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_DV_.Video.Format, RecordMxfXdcamDvVideoProfile> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_DV_.Video.Format, RecordMxfXdcamDvVideoProfile>();
                        }
                    }

                    /// <summary>
                    /// DV bitrate entry with a single allowed value.
                    /// </summary>
                    public class Bitrate
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM DV)/Video/Bitrate";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Only "25" maps to a member; the IMX bitrate strings such as "30" are
                        /// rejected by this table.
                        /// </summary>
                        static Dictionary<RecordMxfXdcamDvBitrate, string> _table = new Dictionary<RecordMxfXdcamDvBitrate, string>() {
                                        {RecordMxfXdcamDvBitrate._25, "25"},

                        };

                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// As with the DV format, the out value is _25 whether or not parsing
                        /// succeeds; the bool is the only signal.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamDvBitrate key)
                        {
                            key = RecordMxfXdcamDvBitrate._25;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static RecordMxfXdcamDvBitrate TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamDvBitrate value;
                                // A stored bitrate other than "25" throws
                                // InvalidOperationException.
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        public static void SetValue(RecordMxfXdcamDvBitrate value)
                        {
                            Item.Value = value.ToAlias();
                        }
        
                        public static void SetValue(string value)
                        {
                             Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_DV_.Video.Bitrate, RecordMxfXdcamDvBitrate> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_DV_.Video.Bitrate, RecordMxfXdcamDvBitrate>();
                        }
                    }

                    /// <summary>
                    /// DV colour-depth entry; same enum and strings as the IMX YUVDepth class,
                    /// stored under the DV key.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM DV)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Identical content to the IMX depth table but a separate instance, so
                        /// changing one preset's allowed depths does not affect the other.
                        /// </summary>
                        static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>() {
                                        {Third.Config.YUVDepth._8, "8"},

                                        {Third.Config.YUVDepth._10, "10"},

                        };

                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// "8" gives _8, "10" gives _10; any other string returns false with key at
                        /// _8.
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

                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth value;
                                // Throws when the DV depth string is neither "8" nor "10".
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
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

                        public static Accessor<R1.Compression.MXF_XDCAM_DV_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_DV_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                /// <summary>
                /// DV audio group with a single Format setting, laid out like the IMX audio group.
                /// </summary>
                public class Audio
                {
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// Parent path of the DV audio format key.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XDCAM DV)/Audio";
    
                    /// <summary>
                    /// Each read of Format builds a new Accessor for the DV audio format setting.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<R1.Compression.MXF_XDCAM_DV_.Audio>
                    {
                        public Accessor<R1.Compression.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat> Format => new Accessor<R1.Compression.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat>();
                    }
                    
                    /// <summary>
                    /// New audio GroupAccessor per call, independent of the preset-level accessor.
                    /// </summary>
                    public static R1.Compression.MXF_XDCAM_DV_.Audio.GroupAccessor GetAccessor()
                    {
                        return new R1.Compression.MXF_XDCAM_DV_.Audio.GroupAccessor();
                    }
                    
                    /// <summary>
                    /// DV audio format entry with one allowed value.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XDCAM DV)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Only "16bit4ch" is accepted; the IMX audio strings are not in this
                        /// table.
                        /// </summary>
                        static Dictionary<RecordMxfXdcamDvAudioFormat, string> _table = new Dictionary<RecordMxfXdcamDvAudioFormat, string>() {
                                        {RecordMxfXdcamDvAudioFormat._16bit4ch, "16bit4ch"},

                        };

                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Success and failure both leave _16bit4ch in key; rely on the return
                        /// value.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamDvAudioFormat key)
                        {
                            key = RecordMxfXdcamDvAudioFormat._16bit4ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        public static RecordMxfXdcamDvAudioFormat TypeValue
                        {
                            get
                            {
                                RecordMxfXdcamDvAudioFormat value;
                                // Any stored audio string other than "16bit4ch" throws.
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        public static void SetValue(RecordMxfXdcamDvAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
        
                        public static void SetValue(string value)
                        {
                             Item.Value = value?.ToString();
                        }

                        public static Accessor<R1.Compression.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat> GetAccessor()
                        {
                            return new Accessor<R1.Compression.MXF_XDCAM_DV_.Audio.Format, RecordMxfXdcamDvAudioFormat>();
                        }
                    }
                }
            }

            public partial class MXF_HQX_
            {
                /// <summary>
                /// HQX preset group, fetched by Key each time.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Top-level HQX accessor; its Video and Audio properties create child
                /// GroupAccessors on demand.
                /// </summary>
                public static R1.Compression.MXF_HQX_.GroupAccessor GetAccessor()
                {
                    return new R1.Compression.MXF_HQX_.GroupAccessor();
                }

                /// <summary>
                /// Root path of the HQX preset; its video key below extends it with "/Video".
                /// </summary>
                public static string Key = "R1/Compression/MXF(HQX)";

                /// <summary>
                /// Same shape as the DV preset's GroupAccessor, exposing Video and Audio child
                /// accessors.
                /// </summary>
                public class GroupAccessor : GroupAccessor<R1.Compression.MXF_HQX_>
                {
                    public R1.Compression.MXF_HQX_.Video.GroupAccessor Video => new R1.Compression.MXF_HQX_.Video.GroupAccessor();
                    public R1.Compression.MXF_HQX_.Audio.GroupAccessor Audio => new R1.Compression.MXF_HQX_.Audio.GroupAccessor();
                }
                
                public partial class Video
                {
                    /// <summary>
                    /// Looks up the HQX video group by its key on every read.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    public static R1.Compression.MXF_HQX_.Video.GroupAccessor GetAccessor()
                    {
                        return new R1.Compression.MXF_HQX_.Video.GroupAccessor();
                    }

                    /// <summary>
                    /// Parent path of the HQX video settings.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(HQX)/Video";
    
                    /// <summary>
                    /// HQX video exposes a bitrate class and a colour depth rather than the format
                    /// and bitrate pair of the XDCAM presets.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<R1.Compression.MXF_HQX_.Video>
                    {
                        public Accessor<R1.Compression.MXF_HQX_.Video.BitrateClass, Third.Config.BitrateClass> BitrateClass => new Accessor<R1.Compression.MXF_HQX_.Video.BitrateClass, Third.Config.BitrateClass>();
                        public Accessor<R1.Compression.MXF_HQX_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<R1.Compression.MXF_HQX_.Video.YUVDepth, Third.Config.YUVDepth>();
                    }

                    public partial class BitrateClass
                    {
                        /// <summary>
                        /// Raw bitrate-class string, read by this class's Key through Config.Util
                        /// on each access.
                        /// </summary>
                        public static string Value
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Hidden from debugger views so that inspecting the class does not run a
                        /// configuration lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// Choices as reported by the configuration item, independent of the
                        /// reverse-lookup table.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates
                        {
                            get
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Same reverse lookup as the other settings, with M1200 as the value left
                        /// in key when the string is null or unlisted.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.BitrateClass key)
                        {
                            key = Third.Config.BitrateClass.M1200;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Reached only after ContainsValue confirmed a match, so this picks
                            // the member whose string equals the input.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException with the offending string when the
                        /// stored bitrate class has no table entry.
                        /// </summary>
                        public static Third.Config.BitrateClass TypeValue
                        {
                            get
                            {
                                Third.Config.BitrateClass value;
                                if (!TryParse(Value, out value))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores the alias of the bitrate-class member; TypeValue accepts it back
                        /// only if that alias appears in the table.
                        /// </summary>
                        public static void SetValue(Third.Config.BitrateClass value)
                        {
                            Item.Value = value.ToAlias();
                        }
        
                        /// <summary>
                        /// Writes any string, null included, without checking it; an unlisted value
                        /// fails only when TypeValue is read.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                             Item.Value = value?.ToString();
                        }
                    }
                }
            }
        }
    }
}

/*
 * Typed wrappers over a string-keyed configuration store hold the compression settings for several
 * MXF formats. Each leaf setting class pairs a slash-separated path Key with a private _table that
 * maps enum members to their stored text. Reads go from Value (raw text), through TryParse
 * (reverse lookup in _table), to TypeValue, which throws when the text has no match. Writes go to
 * Item.Value, either as an enum alias or as raw text. Group classes expose their Group and
 * GroupAccessor objects that nest one accessor per child setting. No lookup result is cached:
 * every getter resolves its Key again on each access.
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
            public partial class MXF_HQX_
            {
                public partial class Video
                {
                    public partial class BitrateClass
                    {
                        /// <summary>
                        /// Path of this setting in the store. Each segment follows the class
                        /// nesting, but the format segment is written "MXF(HQX)" with parentheses
                        /// rather than the underscores used in the class name.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(HQX)/Video/BitrateClass";
                        /// <summary>
                        /// Every leaf setting in this file declares the same level of 100. It is a
                        /// mutable public static field, so an assignment anywhere changes it for
                        /// all readers.
                        /// </summary>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Maps each bitrate class member to the exact text stored for it, with
                        /// three entries. The enum is written fully qualified because, inside the
                        /// nested class named BitrateClass, the simple name would resolve to this
                        /// class rather than the enum.
                        /// </summary>
                        private static Dictionary<Third.Config.BitrateClass, string> _table = new Dictionary<Third.Config.BitrateClass, string>
                        {
                            { Third.Config.BitrateClass.M1200, "M1200" },
                            { Third.Config.BitrateClass.M600, "M600" },
                            { Third.Config.BitrateClass.Custom, "Custom" }
                        };

                        /// <summary>
                        /// Returns a new accessor bound to this class and the bitrate enum on every
                        /// call. Nothing is cached, so callers comparing accessors by reference
                        /// will see distinct objects.
                        /// </summary>
                        public static Accessor<BitrateClass, Third.Config.BitrateClass> GetAccessor()
                        {
                            return new Accessor<BitrateClass, Third.Config.BitrateClass>();
                        }
                    }

                    /// <summary>
                    /// Leaf setting for YUV bit depth under the HQX video group. The enum type is
                    /// spelled Third.Config.YUVDepth throughout, because the bare name YUVDepth
                    /// here means this class.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// The Value, Item and Candidates getters all read this field at call time,
                        /// so reassigning it redirects every one of them to another path.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(HQX)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// A dictionary keyed by the enum, so each member appears once. The stored
                        /// strings are also distinct, so a text value maps back to at most one
                        /// member.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" }
                        };

                        /// <summary>
                        /// Calls GetValue with Key on every access instead of holding a copy, so
                        /// two reads can differ if the store changes between them.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// Hidden from debugger variable windows. Each access performs a fresh
                        /// GetItem lookup by Key; setters write through this object.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Forwarded from the store item on every access. The list comes from Item,
                        /// not from _table, so it may differ from the strings TryParse accepts.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Reverse lookup from stored text to enum. The out value is set to _8
                        /// first, so it is defined even when the call fails. Matching is ordinal
                        /// and case-sensitive, so "10" gives _10 and true, while "10 " or "10bit"
                        /// give false and leave _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            // ContainsValue scans every entry. A null argument returns false here,
                            // because no entry holds a null string.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Runs only after the value is known to be present, so FirstOrDefault
                            // always finds a real pair and never falls back to the default pair.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Converts the current stored text to the enum. A stored "12" fails
                        /// TryParse, so this getter throws InvalidOperationException rather than
                        /// returning the _8 placeholder.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth d;
                                if (!TryParse(Value, out d))
                                {
                                    // Builds the message from a second read of Value, so the text
                                    // shown is whatever the store holds at that moment.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Writes the alias text that EnumExtensions.ToAlias produces. TypeValue
                        /// reads that value back only if the alias text equals one of the _table
                        /// strings.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Stores the given text as is, without checking it against _table. A
                        /// string outside the table makes later TypeValue reads throw whenever
                        /// Value returns it.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Returns a new depth accessor on each call, typed on this class and the
                        /// depth enum.
                        /// </summary>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                /// <summary>
                /// Audio group of the HQX format, which holds the one Format leaf.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Parent path of the Format key below, which extends it with "/Format".
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(HQX)/Audio";

                    /// <summary>
                    /// Resolved by GetGroup on every access, so no group object is kept between
                    /// calls.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// Each call yields a new GroupAccessor, which builds new leaf accessors in
                    /// turn.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Exposes only the Format child; the Audio group in this file has no other
                    /// leaf.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// Builds a new accessor on every property read, typed on Audio.Format and
                        /// the recording audio enum.
                        /// </summary>
                        public Accessor<Audio.Format, RecordAudioFormat> Format { get { return new Accessor<Audio.Format, RecordAudioFormat>(); } }
                    }

                    /// <summary>
                    /// Leaf for the HQX audio layout, which uses the RecordAudioFormat enum rather
                    /// than the DefaultAudioFormat enum used by the DNxHD groups below.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Child of the HQX audio Key; the text must match the store's path exactly
                        /// for lookups to succeed.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(HQX)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Three layouts, including 16bit2ch. The DNxHD audio tables below lack
                        /// that entry, so the same text parses here but fails there.
                        /// </summary>
                        private static Dictionary<RecordAudioFormat, string> _table = new Dictionary<RecordAudioFormat, string>
                        {
                            { RecordAudioFormat._16bit2ch, "16bit2ch" },
                            { RecordAudioFormat._24bit8ch, "24bit8ch" },
                            { RecordAudioFormat._24bit16ch, "24bit16ch" }
                        };

                        /// <summary>
                        /// Reads the raw text afresh from the store each time; TypeValue and the
                        /// exception message both rely on it.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Candidate strings reported by the store item, fetched anew on each
                        /// access.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// The out value starts at _16bit2ch, the first table entry. For example,
                        /// "24bit16ch" gives _24bit16ch and true, while "24bit16CH" fails because
                        /// the comparison is case-sensitive.
                        /// </summary>
                        public static bool TryParse(string value, out RecordAudioFormat key)
                        {
                            key = RecordAudioFormat._16bit2ch;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Safe to take the pair directly, because ContainsValue has already
                            // confirmed a match.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException when the stored text is not one of the
                        /// three table strings, for example an empty string.
                        /// </summary>
                        public static RecordAudioFormat TypeValue
                        {
                            get
                            {
                                RecordAudioFormat d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Stores ToAlias text for the member. The round trip through TypeValue
                        /// holds only if that alias equals the member's _table string.
                        /// </summary>
                        public static void SetValue(RecordAudioFormat value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Raw write with no validation. A later typed read decides whether the
                        /// text is usable.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Returns a fresh accessor. The type is qualified as Audio.Format, the
                        /// same form the GroupAccessor property above uses.
                        /// </summary>
                        public static Accessor<Audio.Format, RecordAudioFormat> GetAccessor()
                        {
                            return new Accessor<Audio.Format, RecordAudioFormat>();
                        }
                    }
                }
            }

            /// <summary>
            /// Configuration group for the DNxHD 220x format, with Video and Audio subgroups. Its
            /// video profile enum is shared with the DNxHD 220 group.
            /// </summary>
            public class MXF_DNxHD_220x_
            {
                /// <summary>
                /// Root key of this format. The child keys below extend it with "/Video" and
                /// "/Audio".
                /// </summary>
                public static string Key = "R2/Compression/MXF(DNxHD 220x)";

                /// <summary>
                /// Looked up by Key on each access, like every Group getter in this file.
                /// </summary>
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                /// <summary>
                /// Builds the top-level accessor, from which the nested Video and Audio accessors
                /// are reached.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                /// <summary>
                /// Composes child group accessors. Each property read creates a new child accessor,
                /// so repeated reads do not share state.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_DNxHD_220x_>
                {
                    /// <summary>
                    /// The type position resolves to the nested Video class, not to this property
                    /// of the same name.
                    /// </summary>
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }

                /// <summary>
                /// Video subgroup of DNxHD 220x, holding the Format and YUVDepth leaves.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Child of the 220x root key; the leaf keys below append "/Format" and
                    /// "/YUVDepth".
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(DNxHD 220x)/Video";

                    /// <summary>
                    /// Fresh group lookup on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// A new video group accessor per call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Offers typed accessors for both video leaves of this group.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        /// <summary>
                        /// Uses the shared MxfDnxhd220_145VideoProfile enum, the same type the
                        /// DNxHD 220 group uses.
                        /// </summary>
                        public Accessor<Video.Format, MxfDnxhd220_145VideoProfile> Format { get { return new Accessor<Video.Format, MxfDnxhd220_145VideoProfile>(); } }
                        /// <summary>
                        /// The depth accessor is typed with the fully qualified enum, because
                        /// Video.YUVDepth names this group's leaf class.
                        /// </summary>
                        public Accessor<Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<Video.YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    /// <summary>
                    /// Leaf for the frame size and rate profile of DNxHD 220x video.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Full path to the profile setting; Value, Item and Candidates all resolve
                        /// through it.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(DNxHD 220x)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Eleven profiles, nine at 1920x1080 and two at 1280x720. Each text holds
                        /// the size, a space, then the rate with a p or i suffix, and fractional
                        /// rates are written with a decimal point, such as "59.94p".
                        /// </summary>
                        private static Dictionary<MxfDnxhd220_145VideoProfile, string> _table = new Dictionary<MxfDnxhd220_145VideoProfile, string>
                        {
                            { MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" },
                            { MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" },
                            { MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" }
                        };

                        /// <summary>
                        /// Raw profile text, read again on every access.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// Hidden from the debugger; both setters write to the object this returns.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Candidates come from the store item, not from the eleven _table strings.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Exact-text reverse lookup with _1920x1080_60p as the failure default.
                        /// "1280x720 50p" gives _1280x720_50p, while "1280x720 50P" or "1280x720
                        /// 50p" with two spaces give false.
                        /// </summary>
                        public static bool TryParse(string value, out MxfDnxhd220_145VideoProfile key)
                        {
                            key = MxfDnxhd220_145VideoProfile._1920x1080_60p;
                            // Linear scan over all eleven strings; a null argument never matches.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Cannot miss after the check above, since every string in the table
                            // is unique.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws rather than return the 60p placeholder, so callers cannot mistake
                        /// an unknown profile for 1920x1080 60p.
                        /// </summary>
                        public static MxfDnxhd220_145VideoProfile TypeValue
                        {
                            get
                            {
                                MxfDnxhd220_145VideoProfile d;
                                // Value is read once for the parse and again only if building the
                                // error message.
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Writes the ToAlias form, which must equal the table text, such as
                        /// "1920x1080 23.98p", for TypeValue to read it back.
                        /// </summary>
                        public static void SetValue(MxfDnxhd220_145VideoProfile value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Accepts any text. Only a later TypeValue read shows whether it names a
                        /// known profile.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// Returns a new profile accessor on every call.
                        /// </summary>
                        public static Accessor<Video.Format, MxfDnxhd220_145VideoProfile> GetAccessor()
                        {
                            return new Accessor<Video.Format, MxfDnxhd220_145VideoProfile>();
                        }
                    }

                    /// <summary>
                    /// Bit-depth leaf of DNxHD 220x video, with the same two entries as the HQX
                    /// depth leaf but its own key.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Differs from the HQX depth key only in the format segment, so the two
                        /// settings are stored separately.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(DNxHD 220x)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two depths stored as "8" and "10"; other text such as "12" does not
                        /// parse.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" }
                        };

                        /// <summary>
                        /// Raw depth text, read from the store on each access.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// Hidden from debugger views; the setters below write through it.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Store-supplied list, fetched per access and not filtered against _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// The failure default is _8, so check the return value before trusting the
                        /// out value.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            // An empty string fails here, because no entry stores the empty
                            // string.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // The guard above guarantees a real match.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException for stored text outside "8" and "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Alias-based write; a typed read succeeds afterwards only if the alias is
                        /// "8" or "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Unchecked text write.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// New depth accessor per call, typed on Video.YUVDepth.
                        /// </summary>
                        public static Accessor<Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                /// <summary>
                /// Audio subgroup of DNxHD 220x, with the one Format leaf.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Child path of the 220x root; Format below appends "/Format".
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(DNxHD 220x)/Audio";

                    /// <summary>
                    /// Group looked up anew on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// New audio group accessor per call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Exposes only Format, typed with DefaultAudioFormat.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// A new accessor on every read of this property.
                        /// </summary>
                        public Accessor<Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Audio.Format, DefaultAudioFormat>(); } }
                    }
                    
                    /// <summary>
                    /// Audio layout leaf for DNxHD 220x.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Path of the audio format setting for this format only.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(DNxHD 220x)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Only two layouts, both 24-bit; there is no 16-bit two-channel entry as
                        /// in the HQX table.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" }
                        };

                        /// <summary>
                        /// Raw stored text, read on every access.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// Hidden from the debugger; the target of both setters.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Candidate list taken from the store item on each access.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// The failure default is _24bit8ch. "24bit16ch" gives _24bit16ch and true,
                        /// while "16bit2ch", valid for HQX, gives false here.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            // A null or unknown string returns false before any lookup.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Reached only when the text exists, so the pair found is genuine.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored layout text is not one of the two table strings.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Writes the enum's alias; the round trip works only when it equals
                        /// "24bit8ch" or "24bit16ch".
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Raw write with no check against _table.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// New accessor each call for Audio.Format.
                        /// </summary>
                        public static Accessor<Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Audio.Format, DefaultAudioFormat>();
                        }
                    }
                }
            }

            /// <summary>
            /// Group for DNxHD 220 with the same structure as the 220x group above. The two share
            /// the video profile enum but keep separate keys, so their settings are stored
            /// independently.
            /// </summary>
            public class MXF_DNxHD_220_
            {
                /// <summary>
                /// The same as the 220x root key without the trailing x, so the two groups never
                /// collide in the store.
                /// </summary>
                public static string Key = "R2/Compression/MXF(DNxHD 220)";

                /// <summary>
                /// Resolved from the store each time it is read.
                /// </summary>
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                /// <summary>
                /// Fresh top-level accessor per call.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                /// <summary>
                /// Builds new Video and Audio child accessors on each property read.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_DNxHD_220_>
                {
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }

                /// <summary>
                /// Video subgroup of DNxHD 220.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Leaf keys below extend this path.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(DNxHD 220)/Video";

                    /// <summary>
                    /// Group lookup repeated on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// Returns a new video accessor.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Typed accessors for Format and YUVDepth in this group.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        public Accessor<Video.Format, MxfDnxhd220_145VideoProfile> Format { get { return new Accessor<Video.Format, MxfDnxhd220_145VideoProfile>(); } }
                        public Accessor<Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<Video.YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    /// <summary>
                    /// Profile leaf for DNxHD 220, with the same eleven entries as the 220x profile
                    /// table.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Separate path from the 220x profile, so changing one leaves the other
                        /// untouched.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(DNxHD 220)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Text for each profile must match exactly, including the single space and
                        /// the decimal point in fractional rates.
                        /// </summary>
                        private static Dictionary<MxfDnxhd220_145VideoProfile, string> _table = new Dictionary<MxfDnxhd220_145VideoProfile, string>
                        {
                            { MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" },
                            { MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" },
                            { MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" },
                            { MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" }
                        };

                        /// <summary>
                        /// Stored text, read anew on each access.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// Hidden from the debugger; both setters write through it.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// From the store item, not from _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// For example, "1920x1080 50i" gives _1920x1080_50i. On any mismatch the
                        /// out value stays at _1920x1080_60p and the method returns false.
                        /// </summary>
                        public static bool TryParse(string value, out MxfDnxhd220_145VideoProfile key)
                        {
                            key = MxfDnxhd220_145VideoProfile._1920x1080_60p;
                            // Null and unknown strings both fail this check.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Guaranteed to match after the check above.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException instead of returning the 60p default
                        /// for unknown text.
                        /// </summary>
                        public static MxfDnxhd220_145VideoProfile TypeValue
                        {
                            get
                            {
                                MxfDnxhd220_145VideoProfile d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Alias write; the alias must equal the table text for a later typed read
                        /// to succeed.
                        /// </summary>
                        public static void SetValue(MxfDnxhd220_145VideoProfile value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Stores any text without validation.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// New accessor on every call.
                        /// </summary>
                        public static Accessor<Video.Format, MxfDnxhd220_145VideoProfile> GetAccessor()
                        {
                            return new Accessor<Video.Format, MxfDnxhd220_145VideoProfile>();
                        }
                    }

                    /// <summary>
                    /// Depth leaf for DNxHD 220 video, stored under its own path.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Distinct from the 220x and HQX depth keys.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(DNxHD 220)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two depths, "8" and "10", matched case-sensitively and in full.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" }
                        };

                        /// <summary>
                        /// Raw depth text from the store, read per access.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// Debugger-hidden item used by the setters.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Store-provided candidate list.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// Sets _8 up front, so the out value on failure cannot be told apart from
                        /// a real 8 without the return value.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            // Rejects null, empty and unknown text.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Only reached with a known value.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws for unknown text instead of returning the _8 placeholder.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Writes the alias of the given depth.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Writes the text unchecked.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// A new accessor per call.
                        /// </summary>
                        public static Accessor<Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                /// <summary>
                /// Audio subgroup of DNxHD 220.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Parent path of the Format leaf below.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(DNxHD 220)/Audio";

                    /// <summary>
                    /// Group looked up on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// New audio accessor per call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Only the Format child is exposed.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        public Accessor<Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Audio.Format, DefaultAudioFormat>(); } }
                    }
                    
                    /// <summary>
                    /// Audio layout leaf for DNxHD 220, with the same two entries as the 220x audio
                    /// table.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Its own path, separate from the 220x audio format.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(DNxHD 220)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Both layouts are 24-bit; a stored "16bit2ch" would not parse here.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                        {
                            { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { DefaultAudioFormat._24bit16ch, "24bit16ch" }
                        };

                        /// <summary>
                        /// Raw text, re-read on each access.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// Hidden from the debugger; written by both setters.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>
                        /// Candidate list from the store item.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>
                        /// The failure default is _24bit8ch, so rely on the return value, not the
                        /// out value, to detect a match.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            // Unknown and null text stop here with false.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // The pair exists because of the check above.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException for text outside the two layouts.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat d;
                                if (!TryParse(Value, out d))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return d;
                            }
                        }

                        /// <summary>
                        /// Stores the member's alias text.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = EnumExtensions.ToAlias(value);
                        }

                        /// <summary>
                        /// Stores the given text without checking it.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }

                        /// <summary>
                        /// New accessor each call.
                        /// </summary>
                        public static Accessor<Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Audio.Format, DefaultAudioFormat>();
                        }
                    }
                }
            }

            public partial class MXF_DNxHD_145_
            {
                /// <summary>
                /// Root path of the DNxHD 145 settings, parallel to the other format keys.
                /// </summary>
                public static string Key = "R2/Compression/MXF(DNxHD 145)";

                /// <summary>
                /// Looked up from the store each time, like the other Group getters.
                /// </summary>
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                /// <summary>
                /// Returns a fresh group accessor for this format on every call.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
            }
        }
    }
}

/*
 * Gives typed access to text settings kept in a configuration store under slash-separated keys,
 * grouped by compression preset: DNxHD 36 audio, and the ProRes 422 HQ, 422 and 422 LT presets
 * with their Video and Audio subgroups. Group classes hold a key and resolve their Group through
 * _.Util, the Cytaria.Config.Config alias. Setting classes read raw text with GetValue and the
 * store Item with GetItem, and convert between that text and an enum through a private table.
 * Reads go Value, then TryParse, then the enum or an InvalidOperationException; writes go
 * SetValue, then Item.Value. No store lookup is cached: every property re-reads it from the static
 * Key or builds a new accessor object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using _ = Cytaria.Config.Config;

namespace Third.Config {
    public partial class R1
    {
        public partial class Compression
        {
            public partial class MXF_DNxHD_36_
            {
                public partial class Audio
                {
                    /// <summary>
                    /// Typed entry point for the DNxHD 36 audio group. It offers a single Format
                    /// property, while the ProRes Video accessors below offer two settings.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// Builds a new Accessor object on every read, so two reads never return
                        /// the same instance. The type arguments tie it to the Format class below
                        /// and to DefaultAudioFormat.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }
                    

                    /// <summary>
                    /// Audio format setting of the DNxHD 36 preset. It is stored as text and
                    /// surfaced as DefaultAudioFormat through the private table.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Full store path of the setting. It spells the preset with parentheses
                        /// and spaces where the class names use underscores. Value, Item and
                        /// Candidates read this field on every call, so reassigning it redirects
                        /// all three.
                        /// </summary>
                        public static string Key = @"R1/Compression/MXF(DNxHD 36)/Audio/Format";
                        /// <summary>
                        /// Returns the raw text from the store with no check against _table. An
                        /// unknown or missing entry comes back unchanged here and only fails later,
                        /// in TypeValue.
                        /// </summary>
                        public static string Value
                        {
                            get { return _.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// The attribute keeps the debugger from evaluating this getter, and so
                        /// from doing a store lookup, when it shows the class in variable windows.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static global::Cytaria.Config.Item Item
                        {
                            // Fetches the Item again on each access. A caller that needs several
                            // of its members should keep one reference rather than re-read this
                            // property.
                            get  { return _.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Lists the choices the store holds for this setting. Each read goes
                        /// through Item, which means a new GetItem call every time.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        /// <summary>
                        /// Holds 100, the same value as every other SettingLevel declared here. It
                        /// is a public field rather than a constant, so an assignment at run time
                        /// changes it for all readers of this class.
                        /// </summary>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Maps each enum member to its exact stored text. TryParse searches this
                        /// map by value, so each text must stay unique; with a duplicate, the
                        /// reverse lookup would return whichever pair the dictionary enumerates
                        /// first.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                            {
                              { DefaultAudioFormat._24bit8ch , @"24bit8ch" },
                              { DefaultAudioFormat._24bit16ch , @"24bit16ch" }
                            };

                        /// <summary>
                        /// Turns stored text into the enum with two linear scans of _table:
                        /// ContainsValue tests membership, then FirstOrDefault fetches the key.
                        /// Matching is exact and case-sensitive, so "24bit16ch" gives _24bit16ch
                        /// and true, while "24bit16CH" gives false.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // Set before the check so the out parameter is assigned on the false
                            // path too. After a failure the caller sees _24bit8ch, which looks
                            // like a real match unless the return value is tested.
                            key = DefaultAudioFormat._24bit8ch;
                            // A null argument fails here instead of throwing, because no table
                            // value is null.
                            if (!_table.ContainsValue(value)) return false;
                            // FirstOrDefault cannot fall back to its default pair here, because
                            // the line above has already shown that a matching value exists.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Gives a strict read of the setting: it parses Value and throws rather
                        /// than return a fallback.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat value;
                                // On failure the message reads Value a second time, which is a
                                // second store lookup. A null setting gives a message that ends
                                // right after "for ".
                                if (!TryParse(Value, out value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores the text from the ToAlias extension, not the _table text.
                        /// TypeValue can read it back only if that alias equals the table entry for
                        /// the same member.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Accepts any text, including values that are in neither _table nor
                        /// Candidates, so a later TypeValue read can throw on what was written
                        /// here.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Null is passed through as null. For a non-null string, ToString
                            // returns the same text, so the argument is stored unchanged.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        /// <summary>
                        /// Returns the same accessor type as the group's Format property, built new
                        /// on each call for callers that start from the setting class.
                        /// </summary>
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                    
                }
            }

            /// <summary>
            /// Group for the MXF ProRes 422 HQ preset. Its Video and Audio subgroups use keys that
            /// extend this one with "/Video" and "/Audio".
            /// </summary>
            public class MXF_Apple_ProRes_422_HQ_
            {
                
                /// <summary>
                /// Root path of this preset. The nested keys repeat it as literal text rather than
                /// build on this field, so reassigning it does not move the child keys.
                /// </summary>
                public static string Key = @"R1/Compression/MXF(Apple ProRes 422 HQ)";

                /// <summary>
                /// Resolves the group through _.Util on every read; no reference is kept between
                /// calls.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get 
                    { 
                        return _.Util.GetGroup(Key); 
                    }
                }

                /// <summary>
                /// Lets callers walk the preset through properties, with Video and Audio each
                /// handing out a new nested accessor.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_Apple_ProRes_422_HQ_>
                {
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }

                /// <summary>
                /// Returns a new GroupAccessor on each call, so callers may hold several separate
                /// instances.
                /// </summary>
                public static GroupAccessor GetAccessor() 
                {
                    return new GroupAccessor();
                }
                

                /// <summary>
                /// Video subgroup of the HQ preset, holding the capture Format and the YUVDepth
                /// settings.
                /// </summary>
                public class Video
                {
                    
                    public static string Key = @"R1/Compression/MXF(Apple ProRes 422 HQ)/Video";

                    /// <summary>
                    /// Like the preset root, this looks the group up again each time it is read.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get 
                        { 
                            return _.Util.GetGroup(Key); 
                        }
                    }
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        public Accessor<Format, ProResCaptureFormat> Format { get { return new Accessor<Format, ProResCaptureFormat>(); } }
                        /// <summary>
                        /// Inside Video the simple name YUVDepth means the nested setting class, so
                        /// the enum has to be written with its full Third.Config prefix here and
                        /// throughout that class.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    public static GroupAccessor GetAccessor() 
                    {
                        return new GroupAccessor();
                    }
                    

                    /// <summary>
                    /// Video format of the HQ preset, mapped to ProResCaptureFormat through a
                    /// 19-entry table.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Sits one level below the Video key; the "/Format" suffix is what sets it
                        /// apart from the YUVDepth key next to it.
                        /// </summary>
                        public static string Key = @"R1/Compression/MXF(Apple ProRes 422 HQ)/Video/Format";
                        public static string Value
                        {
                            get { return _.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static global::Cytaria.Config.Item Item
                        {
                            get  { return _.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Each stored text is width x height, a space, then a rate ending in p
                        /// (progressive) or i (interlaced). The enum names drop the decimal point,
                        /// so "1920x1080 29.97p" maps to _1920x1080_2997p.
                        /// </summary>
                        private static Dictionary<ProResCaptureFormat, string> _table = new Dictionary<ProResCaptureFormat, string>
                            {
                              { ProResCaptureFormat._1920x1080_60p , @"1920x1080 60p" },
                              { ProResCaptureFormat._1920x1080_5994p , @"1920x1080 59.94p" },
                              { ProResCaptureFormat._1920x1080_50p , @"1920x1080 50p" },
                              { ProResCaptureFormat._1920x1080_30p , @"1920x1080 30p" },
                              { ProResCaptureFormat._1920x1080_2997p , @"1920x1080 29.97p" },
                              { ProResCaptureFormat._1920x1080_5994i , @"1920x1080 59.94i" },
                              { ProResCaptureFormat._1920x1080_25p , @"1920x1080 25p" },
                              { ProResCaptureFormat._1920x1080_50i , @"1920x1080 50i" },
                              { ProResCaptureFormat._1920x1080_2398p , @"1920x1080 23.98p" },
                              { ProResCaptureFormat._1440x1080_5994i , @"1440x1080 59.94i" },
                              { ProResCaptureFormat._1440x1080_2997p , @"1440x1080 29.97p" },
                              { ProResCaptureFormat._1440x1080_50i , @"1440x1080 50i" },
                              { ProResCaptureFormat._1440x1080_25p , @"1440x1080 25p" },
                              { ProResCaptureFormat._1440x1080_2398p , @"1440x1080 23.98p" },
                              { ProResCaptureFormat._1280x720_60p , @"1280x720 60p" },
                              { ProResCaptureFormat._1280x720_5994p , @"1280x720 59.94p" },
                              { ProResCaptureFormat._1280x720_50p , @"1280x720 50p" },
                              { ProResCaptureFormat._720x486_5994i , @"720x486 59.94i" },
                              { ProResCaptureFormat._720x576_50i , @"720x576 50i" }
                            };

                        /// <summary>
                        /// Each scan checks up to 19 entries, and a successful parse makes two
                        /// scans. For example, "1280x720 59.94p" returns _1280x720_5994p, while
                        /// "1280x720 59.94" without the suffix returns false.
                        /// </summary>
                        public static bool TryParse(string value, out ProResCaptureFormat key)
                        {
                            // The first table entry serves as the fallback, so a failed parse
                            // looks like 1920x1080 60p unless the return value is checked.
                            key = ProResCaptureFormat._1920x1080_60p;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored format text is not one of the 19 table entries,
                        /// for example after SetValue(string) has stored free text.
                        /// </summary>
                        public static ProResCaptureFormat TypeValue
                        {
                            get
                            {
                                ProResCaptureFormat value;
                                if (!TryParse(Value, out value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }

                        /// <summary>
                        /// For TypeValue to accept what this writes, the alias for a member such as
                        /// _1920x1080_5994p must equal its table text, "1920x1080 59.94p".
                        /// </summary>
                        public static void SetValue(ProResCaptureFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Lets callers write text that isn't in the table; only the typed overload
                        /// above restricts the value to enum members.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        /// <summary>
                        /// Gives the same accessor as the Video group's Format property.
                        /// </summary>
                        public static Accessor<Format, ProResCaptureFormat> GetAccessor()
                        {
                            return new Accessor<Format, ProResCaptureFormat>();
                        }
                    }
                    

                    /// <summary>
                    /// Bit-depth setting of the HQ video group. The class has the same name as the
                    /// Third.Config.YUVDepth enum it converts to.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Sibling of the Format key under the same Video path.
                        /// </summary>
                        public static string Key = @"R1/Compression/MXF(Apple ProRes 422 HQ)/Video/YUVDepth";
                        public static string Value
                        {
                            get { return _.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static global::Cytaria.Config.Item Item
                        {
                            get  { return _.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Only two depths are mapped, each stored as bare digits.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                            {
                              { Third.Config.YUVDepth._8 , @"8" },
                              { Third.Config.YUVDepth._10 , @"10" }
                            };

                        /// <summary>
                        /// "10" returns _10 and true. "10 " with a trailing space, or "10bit",
                        /// returns false because the whole string must match.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // A failed parse reports _8, the first table entry.
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored depth is neither "8" nor "10", including when the
                        /// setting is missing.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth value;
                                if (!TryParse(Value, out value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // The depth reads back only if ToAlias gives the bare-digit text found
                            // in _table.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Accepts free text, so a depth outside the table can be stored.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                    
                }
                

                /// <summary>
                /// Audio subgroup of HQ. It has the same single Format setting and table as the
                /// DNxHD 36 audio group but its own key, so the two presets store separate values.
                /// </summary>
                public class Audio
                {
                    
                    public static string Key = @"R1/Compression/MXF(Apple ProRes 422 HQ)/Audio";

                    public static Cytaria.Config.Group Group
                    {
                        get 
                        { 
                            return _.Util.GetGroup(Key); 
                        }
                    }
                    /// <summary>
                    /// Has the same single-property shape as the DNxHD 36 audio accessor, but it is
                    /// bound to this preset's Audio class.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }

                    public static GroupAccessor GetAccessor() 
                    {
                        return new GroupAccessor();
                    }
                    

                    /// <summary>
                    /// Audio format of the HQ preset; its rules match the DNxHD 36 audio Format
                    /// above.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Differs from the DNxHD 36 audio path only in the preset segment.
                        /// </summary>
                        public static string Key = @"R1/Compression/MXF(Apple ProRes 422 HQ)/Audio/Format";
                        public static string Value
                        {
                            get { return _.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static global::Cytaria.Config.Item Item
                        {
                            get  { return _.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Each Format class owns its own copy of this two-entry table, so a new
                        /// audio format has to be added to every copy.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                            {
                              { DefaultAudioFormat._24bit8ch , @"24bit8ch" },
                              { DefaultAudioFormat._24bit16ch , @"24bit16ch" }
                            };

                        /// <summary>
                        /// "24bit8ch" gives _24bit8ch and true; so does any failed lookup, through
                        /// the preset default, which is why the return value must be checked.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws for any stored text other than the two table entries.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat value;
                                if (!TryParse(Value, out value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // The audio format reads back only if the alias text matches one of
                            // the two table entries.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Can store text that TypeValue will later reject.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                    
                }
            }

            /// <summary>
            /// Group for plain ProRes 422, laid out like the HQ group, with keys under "MXF(Apple
            /// ProRes 422)".
            /// </summary>
            public class MXF_Apple_ProRes_422_
            {
                
                /// <summary>
                /// Differs from the HQ and LT roots only because it has no suffix. The paths are
                /// distinct, so each preset keeps its own settings even though the class shapes
                /// match.
                /// </summary>
                public static string Key = @"R1/Compression/MXF(Apple ProRes 422)";

                public static Cytaria.Config.Group Group
                {
                    get 
                    { 
                        return _.Util.GetGroup(Key); 
                    }
                }

                public class GroupAccessor : GroupAccessor<MXF_Apple_ProRes_422_>
                {
                    /// <summary>
                    /// Each read hands out a new Video accessor for this preset.
                    /// </summary>
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }

                public static GroupAccessor GetAccessor() 
                {
                    return new GroupAccessor();
                }
                

                public class Video
                {
                    
                    /// <summary>
                    /// Prefix for both video settings of this preset.
                    /// </summary>
                    public static string Key = @"R1/Compression/MXF(Apple ProRes 422)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        get 
                        { 
                            return _.Util.GetGroup(Key); 
                        }
                    }
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        public Accessor<Format, ProResCaptureFormat> Format { get { return new Accessor<Format, ProResCaptureFormat>(); } }
                        /// <summary>
                        /// The enum takes its full name here for the same reason as in the HQ Video
                        /// accessor.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    public static GroupAccessor GetAccessor() 
                    {
                        return new GroupAccessor();
                    }
                    

                    /// <summary>
                    /// Video format of the plain 422 preset, with the same parsing rules as the HQ
                    /// Format.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Points to this preset's own format entry, separate from the HQ one.
                        /// </summary>
                        public static string Key = @"R1/Compression/MXF(Apple ProRes 422)/Video/Format";
                        public static string Value
                        {
                            get { return _.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static global::Cytaria.Config.Item Item
                        {
                            get  { return _.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Holds the same 19 entries as the HQ video table. The copies are
                        /// separate, so a format added to one preset is not recognized by the
                        /// other.
                        /// </summary>
                        private static Dictionary<ProResCaptureFormat, string> _table = new Dictionary<ProResCaptureFormat, string>
                            {
                              { ProResCaptureFormat._1920x1080_60p , @"1920x1080 60p" },
                              { ProResCaptureFormat._1920x1080_5994p , @"1920x1080 59.94p" },
                              { ProResCaptureFormat._1920x1080_50p , @"1920x1080 50p" },
                              { ProResCaptureFormat._1920x1080_30p , @"1920x1080 30p" },
                              { ProResCaptureFormat._1920x1080_2997p , @"1920x1080 29.97p" },
                              { ProResCaptureFormat._1920x1080_5994i , @"1920x1080 59.94i" },
                              { ProResCaptureFormat._1920x1080_25p , @"1920x1080 25p" },
                              { ProResCaptureFormat._1920x1080_50i , @"1920x1080 50i" },
                              { ProResCaptureFormat._1920x1080_2398p , @"1920x1080 23.98p" },
                              { ProResCaptureFormat._1440x1080_5994i , @"1440x1080 59.94i" },
                              { ProResCaptureFormat._1440x1080_2997p , @"1440x1080 29.97p" },
                              { ProResCaptureFormat._1440x1080_50i , @"1440x1080 50i" },
                              { ProResCaptureFormat._1440x1080_25p , @"1440x1080 25p" },
                              { ProResCaptureFormat._1440x1080_2398p , @"1440x1080 23.98p" },
                              { ProResCaptureFormat._1280x720_60p , @"1280x720 60p" },
                              { ProResCaptureFormat._1280x720_5994p , @"1280x720 59.94p" },
                              { ProResCaptureFormat._1280x720_50p , @"1280x720 50p" },
                              { ProResCaptureFormat._720x486_5994i , @"720x486 59.94i" },
                              { ProResCaptureFormat._720x576_50i , @"720x576 50i" }
                            };

                        /// <summary>
                        /// For example, "720x576 50i" returns _720x576_50i, while "720x576 50I"
                        /// returns false because the case differs.
                        /// </summary>
                        public static bool TryParse(string value, out ProResCaptureFormat key)
                        {
                            // Reports 1920x1080 60p on failure, the same fallback as the HQ
                            // parser.
                            key = ProResCaptureFormat._1920x1080_60p;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored text is missing from the table.
                        /// </summary>
                        public static ProResCaptureFormat TypeValue
                        {
                            get
                            {
                                ProResCaptureFormat value;
                                if (!TryParse(Value, out value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }

                        public static void SetValue(ProResCaptureFormat value)
                        {
                            // The format reads back only if the alias text matches the table entry
                            // for the same member.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Writes the text unchecked; a value that isn't in the table makes
                            // TypeValue throw later.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Format, ProResCaptureFormat> GetAccessor()
                        {
                            return new Accessor<Format, ProResCaptureFormat>();
                        }
                    }
                    

                    public class YUVDepth
                    {
                        /// <summary>
                        /// Depth key of the plain 422 preset.
                        /// </summary>
                        public static string Key = @"R1/Compression/MXF(Apple ProRes 422)/Video/YUVDepth";
                        public static string Value
                        {
                            get { return _.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static global::Cytaria.Config.Item Item
                        {
                            get  { return _.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Maps the same two depths as the HQ table, in its own copy.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                            {
                              { Third.Config.YUVDepth._8 , @"8" },
                              { Third.Config.YUVDepth._10 , @"10" }
                            };

                        /// <summary>
                        /// Parses the same way as the HQ depth: an exact, whole-string match
                        /// against "8" or "10".
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws unless the stored text is exactly "8" or "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth value;
                                if (!TryParse(Value, out value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // TypeValue accepts what this writes only if the alias is "8" or "10".
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Can store a depth that is not in the table.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                    
                }
                

                public class Audio
                {
                    
                    /// <summary>
                    /// Audio path of the plain 422 preset.
                    /// </summary>
                    public static string Key = @"R1/Compression/MXF(Apple ProRes 422)/Audio";

                    public static Cytaria.Config.Group Group
                    {
                        get 
                        { 
                            return _.Util.GetGroup(Key); 
                        }
                    }
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }

                    public static GroupAccessor GetAccessor() 
                    {
                        return new GroupAccessor();
                    }
                    

                    public class Format
                    {
                        /// <summary>
                        /// Audio format entry of the plain 422 preset, separate from those of the
                        /// other presets.
                        /// </summary>
                        public static string Key = @"R1/Compression/MXF(Apple ProRes 422)/Audio/Format";
                        public static string Value
                        {
                            get { return _.Util.GetValue(Key); }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static global::Cytaria.Config.Item Item
                        {
                            get  { return _.Util.GetItem(Key); }
                        }

                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }

                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two-entry audio table in its own copy.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
                            {
                              { DefaultAudioFormat._24bit8ch , @"24bit8ch" },
                              { DefaultAudioFormat._24bit16ch , @"24bit16ch" }
                            };

                        /// <summary>
                        /// Checks for an exact, case-sensitive match against "24bit8ch" or
                        /// "24bit16ch".
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws for any stored text other than the two audio entries.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat value;
                                if (!TryParse(Value, out value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                return value;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // The audio format reads back only if the alias matches one of the two
                            // entries.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Passes null through and writes any other text unchanged.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                    
                }
            }

            public partial class MXF_Apple_ProRes_422_LT_
            {
                
                /// <summary>
                /// Root path of the ProRes 422 LT preset.
                /// </summary>
                public static string Key = @"R1/Compression/MXF(Apple ProRes 422 LT)";

                /// <summary>
                /// Looks the LT group up again on every read.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get 
                    { 
                        return _.Util.GetGroup(Key); 
                    }
                }

                /// <summary>
                /// Walks the LT preset through Video and Audio accessors, each built new on access.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_Apple_ProRes_422_LT_>
                {
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }

                public static GroupAccessor GetAccessor() 
                {
                    return new GroupAccessor();
                }
                

                public partial class Video
                {
                    
                    /// <summary>
                    /// Prefix for the LT video settings.
                    /// </summary>
                    public static string Key = @"R1/Compression/MXF(Apple ProRes 422 LT)/Video";

                    public static Cytaria.Config.Group Group
                    {
                        get 
                        { 
                            return _.Util.GetGroup(Key); 
                        }
                    }
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        public Accessor<Format, ProResCaptureFormat> Format { get { return new Accessor<Format, ProResCaptureFormat>(); } }
                        /// <summary>
                        /// Here too the enum needs its full Third.Config name, because the nested
                        /// YUVDepth class hides the simple name.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                    }

                    public static GroupAccessor GetAccessor() 
                    {
                        return new GroupAccessor();
                    }
                    

                    public partial class Format
                    {
                        /// <summary>
                        /// Returns the raw stored text of the LT video format for this setting's
                        /// key; it does no parsing.
                        /// </summary>
                        public static string Value
                        {
                            get { return _.Util.GetValue(Key); }
                        }

                        /// <summary>
                        /// Kept out of the debugger's variable windows, like the other Item
                        /// getters, so the debugger does not run its lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static global::Cytaria.Config.Item Item
                        {
                            get  { return _.Util.GetItem(Key); }
                        }

                        /// <summary>
                        /// Goes through Item, so each read does a new GetItem lookup.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                    }
                }
            }
        }
    }
}

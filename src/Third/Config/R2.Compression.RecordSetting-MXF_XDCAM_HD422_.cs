/*
 * Maps stored configuration entries, each addressed by a slash-separated key path, onto enum
 * values and back, using nested static classes whose nesting follows the path. A leaf class pairs
 * its Key with a private table from enum members to display strings. Value and Item fetch the raw
 * string and the entry through Cytaria.Config.Config.Util on every call. TryParse turns that
 * string into an enum by a reverse lookup in the table, TypeValue chains the two and throws on a
 * mismatch, and SetValue writes back. Group classes expose Group and a GroupAccessor whose
 * properties build new child accessors, so callers can walk the tree from any node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            public partial class RecordSetting
            {
                public partial class MXF_ProRes_
                {
                    public partial class Codec
                    {
                        /// <summary>
                        /// Path of the entry this class addresses: the parent path plus "/Codec",
                        /// the same pattern every key in this file follows.
                        /// </summary>
                        public static string Key = "R2/Compression/RecordSetting/MXF(ProRes)/Codec";
                        /// <summary>
                        /// Public mutable static, set to 100 here as on every leaf in this file
                        /// that declares it.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Each enum member maps to exactly one string. TryParse searches this
                        /// table by value, so the strings must stay unique; if two were equal,
                        /// whichever pair the dictionary enumerates first would win.
                        /// </summary>
                        private static Dictionary<CodecProRes, string> _table = new Dictionary<CodecProRes, string>()
                        {
                            { CodecProRes.ProRes422Hq, "Apple ProRes 422 HQ" },
                            { CodecProRes.ProRes422, "Apple ProRes 422" },
                            { CodecProRes.ProRes422Lt, "Apple ProRes 422 LT" },
                            { CodecProRes.ProRes422Proxy, "Apple ProRes 422 Proxy" },
                        };

                        /// <summary>
                        /// Reverse lookup from a stored string to the enum member whose table
                        /// string equals it exactly, using string ==, so the match is ordinal and
                        /// case-sensitive. For example, the string paired with ProRes422Lt gives
                        /// ProRes422Lt and true, while the same text in lower case gives false.
                        /// </summary>
                        public static bool TryParse(string value, out CodecProRes key)
                        {
                            // An out parameter must be assigned on every path, so it starts at the
                            // first table entry. A caller that ignores a false return silently
                            // gets ProRes422Hq.
                            key = CodecProRes.ProRes422Hq;
                            // ContainsValue scans every entry. A null argument finds nothing
                            // because no entry holds null, so null input returns false here and
                            // never reaches the lambda.
                            if (!_table.ContainsValue(value)) { return false; }

                            // The check above guarantees a match, so FirstOrDefault never falls
                            // back to the default pair and its Key.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Typed view of the stored string. It parses through TryParse and throws
                        /// instead of falling back, so an empty entry or any text outside _table
                        /// surfaces as an InvalidOperationException rather than as ProRes422Hq.
                        /// </summary>
                        public static CodecProRes TypeValue
                        {
                            get
                            {
                                // Value goes back to the store on each read, so this getter never
                                // reuses an earlier result.
                                if (!TryParse(Value, out CodecProRes value))
                                {
                                    // The message reads Value a second time, which means a second
                                    // store lookup on the failure path.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                // Only reached after a successful parse, so the result is always
                                // one of the four table members.
                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores whatever ToAlias yields for the member. TypeValue can read it
                        /// back only if that text equals the member's string in _table.
                        /// </summary>
                        public static void SetValue(CodecProRes value) { Item.Value = ((Enum)value).ToAlias(); }
                        /// <summary>
                        /// Writes the text as given, with no check against _table; the ?. leaves
                        /// null as null. Text outside the table is kept and later makes TypeValue
                        /// throw.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }


                        /// <summary>
                        /// Every call returns a new accessor tied to this class and CodecProRes.
                        /// </summary>
                        public static Accessor<Codec, CodecProRes> GetAccessor()
                        {
                            return new Third.Config.Accessor<Codec, CodecProRes>();
                        }
                    }
                }

                /// <summary>
                /// Top-level record category. Value must hold one of the six table strings for
                /// TypeValue to succeed.
                /// </summary>
                public class Category
                {
                    /// <summary>
                    /// Unlike the codec keys, this path ends at RecordSetting/Category and has no
                    /// container segment.
                    /// </summary>
                    public static string Key = "R2/Compression/RecordSetting/Category";
                    /// <summary>
                    /// Same level value, 100, as the other leaves here.
                    /// </summary>
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// Six categories; each enum member name joins a container and a codec name,
                    /// for example MxfXdcam or AviHqx.
                    /// </summary>
                    private static Dictionary<RecordFormatCategory, string> _table = new Dictionary<RecordFormatCategory, string>()
                    {
                        { RecordFormatCategory.AviHqx, "IxmeZo HQX (AVI)" },
                        { RecordFormatCategory.MxfXdcam, "XDCAM (MXF)" },
                        { RecordFormatCategory.MxfDnxhd, "Avid DNxHD (MXF)" },
                        { RecordFormatCategory.MxfHqx, "IxmeZo HQX (MXF)" },
                        { RecordFormatCategory.MxfXavc, "XAVC (MXF)" },
                        { RecordFormatCategory.MxfProRes, "Apple ProRes (MXF)" },
                    };

                    /// <summary>
                    /// Reads the raw stored string by Key on every access; this class keeps no copy
                    /// of it.
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                    /// <summary>
                    /// Hides the property from debugger variable windows, so inspecting the class
                    /// does not trigger an entry lookup.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// Forwards to the entry's own candidate list, fetching Item again each time.
                    /// </summary>
                    public static IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Same scheme as the codec TryParse: an exact, case-sensitive match on a table
                    /// string, and AviHqx with false when nothing matches.
                    /// </summary>
                    public static bool TryParse(string value, out RecordFormatCategory key)
                    {
                        // AviHqx is the first table entry, so a failed parse leaves key at that
                        // member.
                        key = RecordFormatCategory.AviHqx;
                        // A null or empty string fails here, because no table string is null or
                        // empty.
                        if (!_table.ContainsValue(value)) { return false; }

                        // Safe to take the found pair's Key directly, since the line above proved
                        // a match exists.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    /// <summary>
                    /// Callers that need a default instead of an exception should call TryParse on
                    /// Value themselves.
                    /// </summary>
                    public static RecordFormatCategory TypeValue
                    {
                        get
                        {
                            // Value is fetched here and again for the message below if parsing
                            // fails.
                            if (!TryParse(Value, out RecordFormatCategory value))
                            {
                                // The message carries the raw stored text, which helps trace which
                                // string failed to map.
                                throw new InvalidOperationException("No typed value for " + Value);
                            }

                            return value;
                        }
                    }

                    /// <summary>
                    /// The enum is boxed to Enum so that the ToAlias extension applies.
                    /// </summary>
                    public static void SetValue(RecordFormatCategory value) { Item.Value = ((Enum)value).ToAlias(); }
                    /// <summary>
                    /// A string outside the six category strings is accepted here and only fails
                    /// later, in TypeValue.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value?.ToString(); }


                    /// <summary>
                    /// Returns a new typed accessor for this leaf on each call.
                    /// </summary>
                    public static Accessor<Category, RecordFormatCategory> GetAccessor()
                    {
                        return new Third.Config.Accessor<Category, RecordFormatCategory>();
                    }
                }

                /// <summary>
                /// Group node for the MOV(ProRes) path. It holds no value of its own, only Group
                /// and the accessor for its Codec child.
                /// </summary>
                public class MOV_ProRes_
                {
                    /// <summary>
                    /// The child Codec key extends this path with "/Codec".
                    /// </summary>
                    public static string Key = "R2/Compression/RecordSetting/MOV(ProRes)";

                    /// <summary>
                    /// Looks the group up by Key on each access.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// Returns this node's own GroupAccessor type, which adds a Codec property to
                    /// the base GroupAccessor&lt;MOV_ProRes_&gt;.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new Third.Config.R2.Compression.RecordSetting.MOV_ProRes_.GroupAccessor();
                    }

                    /// <summary>
                    /// Derives from the generic group accessor with this group class as its type
                    /// argument and adds one typed child.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MOV_ProRes_>
                    {
                        /// <summary>
                        /// Each read of this property creates a separate accessor instance for the
                        /// nested Codec class.
                        /// </summary>
                        public Third.Config.Accessor<Third.Config.R2.Compression.RecordSetting.MOV_ProRes_.Codec, CodecProRes> Codec
                        {
                            get
                            {
                                return new Third.Config.Accessor<Third.Config.R2.Compression.RecordSetting.MOV_ProRes_.Codec, CodecProRes>();
                            }
                        }
                    }

                    /// <summary>
                    /// Same table and parsing as the MXF(ProRes) codec but under its own key, so
                    /// the two containers keep separate codec choices.
                    /// </summary>
                    public class Codec
                    {
                        /// <summary>
                        /// Differs from the MXF(ProRes) codec key only in the container segment.
                        /// </summary>
                        public static string Key = "R2/Compression/RecordSetting/MOV(ProRes)/Codec";
                        /// <summary>
                        /// Level 100, matching the other leaves.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Identical strings to the MXF(ProRes) table; a string valid for one
                        /// container parses the same way for the other.
                        /// </summary>
                        private static Dictionary<CodecProRes, string> _table = new Dictionary<CodecProRes, string>()
                        {
                            { CodecProRes.ProRes422Hq, "Apple ProRes 422 HQ" },
                            { CodecProRes.ProRes422, "Apple ProRes 422" },
                            { CodecProRes.ProRes422Lt, "Apple ProRes 422 LT" },
                            { CodecProRes.ProRes422Proxy, "Apple ProRes 422 Proxy" },
                        };

                        /// <summary>
                        /// Fresh store lookup by Key on every read.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// Hidden from the debugger for the same reason as the Category entry.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Delegates to the entry's own candidates, fetching Item each time.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Exact, case-sensitive match of a table string; on a miss it returns
                        /// false and leaves the first member in key.
                        /// </summary>
                        public static bool TryParse(string value, out CodecProRes key)
                        {
                            // The ProRes422Hq fallback is the first table entry.
                            key = CodecProRes.ProRes422Hq;
                            // Null or unknown text returns false before any enumeration with the
                            // lambda.
                            if (!_table.ContainsValue(value)) { return false; }

                            // Guaranteed to find the pair checked above.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException instead of using the fallback member
                        /// when the stored text is not a table string.
                        /// </summary>
                        public static CodecProRes TypeValue
                        {
                            get
                            {
                                // Value is read once to parse and again below only on failure.
                                if (!TryParse(Value, out CodecProRes value))
                                {
                                    // The exception text embeds the unparsed stored value.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                // Always one of the four table members.
                                return value;
                            }
                        }

                        /// <summary>
                        /// The stored text round-trips through TypeValue only if ToAlias output
                        /// matches the table string.
                        /// </summary>
                        public static void SetValue(CodecProRes value) { Item.Value = ((Enum)value).ToAlias(); }
                        /// <summary>
                        /// No validation against the table; null is written as null.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }


                        /// <summary>
                        /// Each call yields a new accessor for this leaf.
                        /// </summary>
                        public static Accessor<Codec, CodecProRes> GetAccessor()
                        {
                            return new Third.Config.Accessor<Codec, CodecProRes>();
                        }
                    }
                }
            }

            /// <summary>
            /// Group node that branches into Video and Audio subgroups; its GroupAccessor is the
            /// entry point for walking both.
            /// </summary>
            public class HQX
            {
                /// <summary>
                /// Child keys extend this path with "/Video" and "/Audio".
                /// </summary>
                public static string Key = "R2/Compression/HQX";

                /// <summary>
                /// Group lookup by Key on each access.
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                /// <summary>
                /// Returns the accessor type nested in this class.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new Third.Config.R2.Compression.HQX.GroupAccessor();
                }

                /// <summary>
                /// Adds typed Video and Audio properties to the base group accessor.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<HQX>
                {
                    /// <summary>
                    /// Builds the Video subgroup accessor anew on each read.
                    /// </summary>
                    public Third.Config.R2.Compression.HQX.Video.GroupAccessor Video
                    {
                        get
                        {
                            return new Third.Config.R2.Compression.HQX.Video.GroupAccessor();
                        }
                    }

                    /// <summary>
                    /// Builds the Audio subgroup accessor anew on each read.
                    /// </summary>
                    public Third.Config.R2.Compression.HQX.Audio.GroupAccessor Audio
                    {
                        get
                        {
                            return new Third.Config.R2.Compression.HQX.Audio.GroupAccessor();
                        }
                    }
                }

                /// <summary>
                /// Video subgroup of HQX, holding the BitrateClass and YUVDepth leaves.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Parent HQX key plus "/Video".
                    /// </summary>
                    public static string Key = "R2/Compression/HQX/Video";

                    /// <summary>
                    /// Looked up on each access, like every Group property here.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// Returns the same type as the parent's Video property, so both routes reach
                    /// an equivalent accessor.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new Third.Config.R2.Compression.HQX.Video.GroupAccessor();
                    }

                    /// <summary>
                    /// Fully qualified names are needed in this subtree because the nested classes
                    /// BitrateClass and YUVDepth hide the enums of the same names in Third.Config.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        /// <summary>
                        /// The first type argument is the nested class and the second is the enum
                        /// of the same name.
                        /// </summary>
                        public Third.Config.Accessor<Third.Config.R2.Compression.HQX.Video.BitrateClass, Third.Config.BitrateClass> BitrateClass
                        {
                            get
                            {
                                return new Third.Config.Accessor<Third.Config.R2.Compression.HQX.Video.BitrateClass, Third.Config.BitrateClass>();
                            }
                        }

                        /// <summary>
                        /// Same pattern for bit depth: the nested class comes first, the
                        /// Third.Config enum second.
                        /// </summary>
                        public Third.Config.Accessor<Third.Config.R2.Compression.HQX.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get
                            {
                                return new Third.Config.Accessor<Third.Config.R2.Compression.HQX.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                    }

                    /// <summary>
                    /// Inside this class the bare name BitrateClass means the class itself, so the
                    /// enum is always written as Third.Config.BitrateClass.
                    /// </summary>
                    public class BitrateClass
                    {
                        /// <summary>
                        /// HQX video path plus "/BitrateClass".
                        /// </summary>
                        public static string Key = "R2/Compression/HQX/Video/BitrateClass";
                        /// <summary>
                        /// Level 100, as on the other leaves.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Three choices; each string is the enum member's name, and Custom is
                        /// stored as the literal text Custom.
                        /// </summary>
                        private static Dictionary<Third.Config.BitrateClass, string> _table = new Dictionary<Third.Config.BitrateClass, string>()
                        {
                            { Third.Config.BitrateClass.M1200, "M1200" },
                            { Third.Config.BitrateClass.M600, "M600" },
                            { Third.Config.BitrateClass.Custom, "Custom" },
                        };

                        /// <summary>
                        /// Raw stored text, fetched by Key on every read.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// Kept out of debugger views so inspection does not fetch the entry.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Candidates come from the entry, not from _table, so the two lists can
                        /// differ.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Example: "M600" gives M600 and true, while "m600" gives M1200 and false,
                        /// because the match is case-sensitive.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.BitrateClass key)
                        {
                            // M1200 is the fallback, matching the first table entry.
                            key = Third.Config.BitrateClass.M1200;
                            // A null or unknown string returns false here.
                            if (!_table.ContainsValue(value)) { return false; }

                            // The found pair's Key is taken directly, with no default path.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored text is none of the three strings.
                        /// </summary>
                        public static Third.Config.BitrateClass TypeValue
                        {
                            get
                            {
                                // A failed parse here leads to the exception below rather than to
                                // M1200.
                                if (!TryParse(Value, out Third.Config.BitrateClass value))
                                {
                                    // The exception message carries the raw stored string for
                                    // diagnosis.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                // Always one of M1200, M600 or Custom.
                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores the alias of the member; TypeValue only accepts it if the alias
                        /// equals the table string.
                        /// </summary>
                        public static void SetValue(Third.Config.BitrateClass value) { Item.Value = ((Enum)value).ToAlias(); }
                        /// <summary>
                        /// Unchecked write; any string, null included, passes through.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }


                        /// <summary>
                        /// A new accessor tied to this leaf and the enum on each call.
                        /// </summary>
                        public static Accessor<BitrateClass, Third.Config.BitrateClass> GetAccessor()
                        {
                            return new Third.Config.Accessor<BitrateClass, Third.Config.BitrateClass>();
                        }
                    }

                    /// <summary>
                    /// Bit depth stored as the digit strings "8" and "10"; the enum members start
                    /// with an underscore because identifiers cannot begin with a digit.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// HQX video path plus "/YUVDepth".
                        /// </summary>
                        public static string Key = "R2/Compression/HQX/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two entries; the strings are the member names without the underscore.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
                        {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" },
                        };

                        /// <summary>
                        /// Reads the stored text anew on each access.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Candidates come from the entry itself.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// The text must match exactly: "10" gives _10, but " 10" or "010" fail and
                        /// leave _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // _8 is the fallback, the first table entry.
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) { return false; }

                            // The check above makes a miss impossible here.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws for any stored text other than "8" or "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // The parse uses the current stored value, fetched inside this
                                // getter.
                                if (!TryParse(Value, out Third.Config.YUVDepth value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        /// <summary>
                        /// Round-trips only when ToAlias produces "8" or "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = ((Enum)value).ToAlias(); }
                        /// <summary>
                        /// No range check, so "12" is stored and TypeValue throws afterwards.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }


                        /// <summary>
                        /// A new accessor instance per call.
                        /// </summary>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Third.Config.Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }
                }

                /// <summary>
                /// Audio subgroup of HQX, holding the single Format leaf.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Parent HQX key plus "/Audio".
                    /// </summary>
                    public static string Key = "R2/Compression/HQX/Audio";

                    /// <summary>
                    /// Group fetched by Key on each access.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// Returns the accessor type nested below.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new Third.Config.R2.Compression.HQX.Audio.GroupAccessor();
                    }

                    /// <summary>
                    /// Exposes one typed child, Format.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// Builds a new accessor for Format on every read.
                        /// </summary>
                        public Third.Config.Accessor<Third.Config.R2.Compression.HQX.Audio.Format, RecordAudioFormat> Format
                        {
                            get
                            {
                                return new Third.Config.Accessor<Third.Config.R2.Compression.HQX.Audio.Format, RecordAudioFormat>();
                            }
                        }
                    }

                    /// <summary>
                    /// Audio sample format. The nested class name Format is independent of the
                    /// video Format class under MXF_XDCAM_HD422_.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// HQX audio path plus "/Format".
                        /// </summary>
                        public static string Key = "R2/Compression/HQX/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Each string is the enum name without the leading underscore; for
                        /// example, _24bit8ch pairs with "24bit8ch".
                        /// </summary>
                        private static Dictionary<RecordAudioFormat, string> _table = new Dictionary<RecordAudioFormat, string>()
                        {
                            { RecordAudioFormat._16bit2ch, "16bit2ch" },
                            { RecordAudioFormat._24bit8ch, "24bit8ch" },
                            { RecordAudioFormat._24bit16ch, "24bit16ch" },
                        };

                        /// <summary>
                        /// Fresh lookup by Key each time.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Forwards to the entry's candidate list.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Example: "24bit16ch" gives _24bit16ch and true; "24bit4ch" gives
                        /// _16bit2ch and false.
                        /// </summary>
                        public static bool TryParse(string value, out RecordAudioFormat key)
                        {
                            // _16bit2ch is the fallback, the first table entry.
                            key = RecordAudioFormat._16bit2ch;
                            if (!_table.ContainsValue(value)) { return false; }

                            // A match is certain after the ContainsValue check.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws instead of returning the fallback when the stored text is not in
                        /// the table.
                        /// </summary>
                        public static RecordAudioFormat TypeValue
                        {
                            get
                            {
                                // Parses the current stored value each time the property is read.
                                if (!TryParse(Value, out RecordAudioFormat value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                // Always one of the three table members.
                                return value;
                            }
                        }

                        /// <summary>
                        /// Writes the member's alias; it parses back only if it matches the table
                        /// string.
                        /// </summary>
                        public static void SetValue(RecordAudioFormat value) { Item.Value = ((Enum)value).ToAlias(); }
                        /// <summary>
                        /// Writes unvalidated text; null stays null.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }


                        /// <summary>
                        /// A new accessor per call, like every other leaf in this file.
                        /// </summary>
                        public static Accessor<Format, RecordAudioFormat> GetAccessor()
                        {
                            return new Third.Config.Accessor<Format, RecordAudioFormat>();
                        }
                    }
                }
            }

            public partial class MXF_XDCAM_HD422_
            {
                /// <summary>
                /// Key for this group; its children extend it with "/Video" and "/Audio".
                /// </summary>
                public static string Key = "R2/Compression/MXF(XDCAM HD422)";

                /// <summary>
                /// Group fetched by Key on each access.
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                /// <summary>
                /// Returns the accessor type nested in this class, which adds the Video and Audio
                /// properties.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new Third.Config.R2.Compression.MXF_XDCAM_HD422_.GroupAccessor();
                }

                /// <summary>
                /// Gives typed access to both subgroups from the group accessor.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XDCAM_HD422_>
                {
                    /// <summary>
                    /// A new Video subgroup accessor on each read.
                    /// </summary>
                    public Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.GroupAccessor Video
                    {
                        get
                        {
                            return new Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.GroupAccessor();
                        }
                    }

                    /// <summary>
                    /// A new Audio subgroup accessor on each read.
                    /// </summary>
                    public Third.Config.R2.Compression.MXF_XDCAM_HD422_.Audio.GroupAccessor Audio
                    {
                        get
                        {
                            return new Third.Config.R2.Compression.MXF_XDCAM_HD422_.Audio.GroupAccessor();
                        }
                    }
                }

                public partial class Video
                {
                    /// <summary>
                    /// Parent group key plus "/Video"; every video leaf key below extends this
                    /// path.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XDCAM HD422)/Video";

                    /// <summary>
                    /// Looked up anew on each access.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// Same accessor type as the parent's Video property returns.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.GroupAccessor();
                    }

                    /// <summary>
                    /// Six child accessors, one for each video setting in this subgroup.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        /// <summary>
                        /// Pairs the nested Format class with VideoFormatHdHfr.
                        /// </summary>
                        public Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.Format, VideoFormatHdHfr> Format
                        {
                            get
                            {
                                return new Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.Format, VideoFormatHdHfr>();
                            }
                        }

                        /// <summary>
                        /// Pairs the nested Bitrate class with RecordMxfXdcamHd422Bitrate.
                        /// </summary>
                        public Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.Bitrate, RecordMxfXdcamHd422Bitrate> Bitrate
                        {
                            get
                            {
                                return new Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.Bitrate, RecordMxfXdcamHd422Bitrate>();
                            }
                        }

                        /// <summary>
                        /// Pairs the nested Quality class with MpegQuality.
                        /// </summary>
                        public Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.Quality, MpegQuality> Quality
                        {
                            get
                            {
                                return new Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.Quality, MpegQuality>();
                            }
                        }

                        /// <summary>
                        /// Pairs the nested ClosedGOP class with ToggleState.
                        /// </summary>
                        public Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.ClosedGOP, ToggleState> ClosedGOP
                        {
                            get
                            {
                                return new Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.ClosedGOP, ToggleState>();
                            }
                        }

                        /// <summary>
                        /// The enum is fully qualified because the nested YUVDepth class hides it
                        /// in this scope.
                        /// </summary>
                        public Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get
                            {
                                return new Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }

                        /// <summary>
                        /// Unlike its siblings, QualityCode uses the single-argument Accessor form,
                        /// with no enum type.
                        /// </summary>
                        public Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.QualityCode> QualityCode
                        {
                            get
                            {
                                return new Third.Config.Accessor<Third.Config.R2.Compression.MXF_XDCAM_HD422_.Video.QualityCode>();
                            }
                        }
                    }

                    /// <summary>
                    /// Frame format for this group's video.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Video path plus "/Format".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD422)/Video/Format";
                        /// <summary>
                        /// Level 100.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Five formats; each string pairs the resolution with a rate and an i or p
                        /// suffix, matching the enum member name without its underscore.
                        /// </summary>
                        private static Dictionary<VideoFormatHdHfr, string> _table = new Dictionary<VideoFormatHdHfr, string>()
                        {
                            { VideoFormatHdHfr._1920x1080_5994i, "1920x1080 59.94i" },
                            { VideoFormatHdHfr._1920x1080_2997p, "1920x1080 29.97p" },
                            { VideoFormatHdHfr._1920x1080_50i, "1920x1080 50i" },
                            { VideoFormatHdHfr._1920x1080_25p, "1920x1080 25p" },
                            { VideoFormatHdHfr._1920x1080_2398p, "1920x1080 23.98p" },
                        };

                        /// <summary>
                        /// Raw stored text, fetched on every read.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Candidates come from the entry.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Example: "1920x1080 25p" gives _1920x1080_25p; "1920x1080 25P" fails
                        /// because the match is case-sensitive.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHdHfr key)
                        {
                            // The fallback is the first table entry, _1920x1080_5994i.
                            key = VideoFormatHdHfr._1920x1080_5994i;
                            if (!_table.ContainsValue(value)) { return false; }

                            // Guaranteed match after the check above.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored text is none of the five strings.
                        /// </summary>
                        public static VideoFormatHdHfr TypeValue
                        {
                            get
                            {
                                // Each read parses the current stored value.
                                if (!TryParse(Value, out VideoFormatHdHfr value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores the alias; it parses back only if it equals the table string.
                        /// </summary>
                        public static void SetValue(VideoFormatHdHfr value) { Item.Value = ((Enum)value).ToAlias(); }
                        /// <summary>
                        /// The text is stored as given, without validation.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }


                        /// <summary>
                        /// A new accessor per call.
                        /// </summary>
                        public static Accessor<Format, VideoFormatHdHfr> GetAccessor()
                        {
                            return new Third.Config.Accessor<Format, VideoFormatHdHfr>();
                        }
                    }

                    /// <summary>
                    /// Bitrate with a single table entry: TypeValue yields _50 only when the stored
                    /// text is exactly "50", and any other text throws.
                    /// </summary>
                    public class Bitrate
                    {
                        /// <summary>
                        /// Video path plus "/Bitrate".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD422)/Video/Bitrate";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// One pair only, so Candidates, which comes from the entry, may list more
                        /// than TryParse accepts.
                        /// </summary>
                        private static Dictionary<RecordMxfXdcamHd422Bitrate, string> _table = new Dictionary<RecordMxfXdcamHd422Bitrate, string>()
                        {
                            { RecordMxfXdcamHd422Bitrate._50, "50" },
                        };

                        /// <summary>
                        /// Fresh lookup on each access.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Candidates come from the entry.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Succeeds only for "50"; every other input, null included, returns false.
                        /// </summary>
                        public static bool TryParse(string value, out RecordMxfXdcamHd422Bitrate key)
                        {
                            // With a single entry, the fallback and the only valid result are the
                            // same member.
                            key = RecordMxfXdcamHd422Bitrate._50;
                            if (!_table.ContainsValue(value)) { return false; }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws for any stored text except "50".
                        /// </summary>
                        public static RecordMxfXdcamHd422Bitrate TypeValue
                        {
                            get
                            {
                                if (!TryParse(Value, out RecordMxfXdcamHd422Bitrate value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        /// <summary>
                        /// Round-trips only if ToAlias of _50 is "50".
                        /// </summary>
                        public static void SetValue(RecordMxfXdcamHd422Bitrate value) { Item.Value = ((Enum)value).ToAlias(); }
                        /// <summary>
                        /// Unchecked write, so "100" would be stored and TypeValue would then
                        /// throw.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }


                        /// <summary>
                        /// A new accessor per call.
                        /// </summary>
                        public static Accessor<Bitrate, RecordMxfXdcamHd422Bitrate> GetAccessor()
                        {
                            return new Third.Config.Accessor<Bitrate, RecordMxfXdcamHd422Bitrate>();
                        }
                    }

                    /// <summary>
                    /// Encoder quality level for this group's video.
                    /// </summary>
                    public class Quality
                    {
                        /// <summary>
                        /// Video path plus "/Quality".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XDCAM HD422)/Video/Quality";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Four levels, each stored under its enum name, in table order from
                        /// HiSpeed to SuperFine.
                        /// </summary>
                        private static Dictionary<MpegQuality, string> _table = new Dictionary<MpegQuality, string>()
                        {
                            { MpegQuality.HiSpeed, "HiSpeed" },
                            { MpegQuality.Normal, "Normal" },
                            { MpegQuality.Fine, "Fine" },
                            { MpegQuality.SuperFine, "SuperFine" },
                        };

                        /// <summary>
                        /// Raw stored text, read anew each time.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Candidates come from the entry.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Example: "Fine" gives Fine and true; "fine" gives HiSpeed and false.
                        /// </summary>
                        public static bool TryParse(string value, out MpegQuality key)
                        {
                            // HiSpeed is the fallback, the first table entry.
                            key = MpegQuality.HiSpeed;
                            if (!_table.ContainsValue(value)) { return false; }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // Reached only after a confirmed match.
                            return true;
                        }

                        /// <summary>
                        /// Throws for any text outside the four level names.
                        /// </summary>
                        public static MpegQuality TypeValue
                        {
                            get
                            {
                                // Parses the stored value fetched during this read.
                                if (!TryParse(Value, out MpegQuality value))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores the member's alias; it parses back only if it matches the table
                        /// string.
                        /// </summary>
                        public static void SetValue(MpegQuality value) { Item.Value = ((Enum)value).ToAlias(); }
                        /// <summary>
                        /// Writes the text unchecked; null stays null.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }


                        /// <summary>
                        /// A new accessor per call.
                        /// </summary>
                        public static Accessor<Quality, MpegQuality> GetAccessor()
                        {
                            return new Third.Config.Accessor<Quality, MpegQuality>();
                        }
                    }

                    public partial class ClosedGOP
                    {
                        /// <summary>
                        /// Reads the entry under this class's Key on every access.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>
                        /// Hidden from the debugger so inspection does not trigger a lookup.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Forwards to the entry's candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Parses into ToggleState with this class's _table, by the same
                        /// exact-match rule as the other leaves.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            // On is the fallback when the text is not found, so a caller ignoring
                            // the false return reads the toggle as On.
                            key = ToggleState.On;
                            if (!_table.ContainsValue(value)) { return false; }

                            // The ContainsValue check above guarantees this finds a pair.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                    }
                }
            }
        }
    }
}

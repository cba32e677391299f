/*
 * Exposes configuration entries stored under slash-separated keys below "R1/Compression" as nested
 * static classes, each level's Key being its parent's Key plus one more segment. Setting classes
 * read and write their entry through Cytaria.Config.Config.Util by Key on every access and turn
 * the stored string into an enum member by a reverse search of a private _table. TypeValue throws
 * when the stored string has no match, while the enum overload of SetValue stores the member's
 * ToAlias() form. Group classes return the store's group for their Key and a GroupAccessor whose
 * properties build a new Accessor or child GroupAccessor on each read, so a caller can walk from a
 * group down to one setting. No setting value is held in these classes; the store is consulted
 * each time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;
using Third.Config;
using Cytaria.Config;
using static Cytaria.Config.Config;

#pragma warning disable 1591

namespace Third.Config
{
    public partial class R1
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
                        /// Builds a new Accessor pairing this setting class with the BitrateClass
                        /// enum on every call, so two calls never return the same instance.
                        /// </summary>
                        public static Accessor<Third.Config.R1.Compression.MXF_HQX_.Video.BitrateClass, global::Third.Config.BitrateClass> GetAccessor()
                        {
                            return new Accessor<Third.Config.R1.Compression.MXF_HQX_.Video.BitrateClass, global::Third.Config.BitrateClass>();
                        }
                    
                        /// <summary>
                        /// Full store path of this setting; it extends the video group's path with
                        /// "/BitrateClass", and the segment "MXF(HQX)" keeps the parentheses that
                        /// the class name replaces with underscores.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(HQX)/Video/BitrateClass";
                        /// <summary>
                        /// Every setting class in this file sets SettingLevel to 100; it is a
                        /// public static field, so it can be reassigned at run time.
                        /// </summary>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Three members, each mapped to a string equal to its member name; lookups
                        /// search the string side, so each string must stay unique within the
                        /// table.
                        /// </summary>
                        private static Dictionary<global::Third.Config.BitrateClass, string> _table = new Dictionary<global::Third.Config.BitrateClass, string>
                 {
                        { global::Third.Config.BitrateClass.M1200, "M1200" }, 
                        { global::Third.Config.BitrateClass.M600, "M600" }, 
                        { global::Third.Config.BitrateClass.Custom, "Custom" }, 
                 };
                    }
                    /// <summary>
                    /// YUV depth setting under the HQX video group, reading and writing its entry
                    /// by Key and converting between the stored string and the YUVDepth enum
                    /// through _table.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Looked up in the store by Key on every read, so it reflects the latest
                        /// write and may hold any string, including one _table does not list.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                    
                        /// <summary>
                        /// DebuggerBrowsable(Never) hides this property from debugger variable
                        /// windows, so inspecting the class does not show the store item.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Comes from the store item, not from _table, so the two lists are
                        /// separate and a candidate string is not guaranteed to parse with
                        /// TryParse.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Reverse lookup from stored string to enum: the string must equal one
                        /// _table value exactly, so "10" gives _10, while "10 " or "ten" return
                        /// false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // An out parameter must be assigned before any return, so a failed
                            // parse leaves key at _8; callers have to check the return value
                            // rather than the key.
                            key = global::Third.Config.YUVDepth._8;
                            // ContainsValue scans every entry and compares with ordinal string
                            // equality; a null string matches no entry here and returns false.
                            if (!_table.ContainsValue(value))
                                return false;
            
                            // The check above guarantees a match, so FirstOrDefault never falls
                            // back to its default pair; with duplicate strings the first entry in
                            // enumeration order would win.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Reads Value once for TryParse and again for the message, so a stored
                        /// "12" throws InvalidOperationException with "No typed value for 12"
                        /// instead of returning a default.
                        /// </summary>
                        public static global::Third.Config.YUVDepth TypeValue
                        {
                            get 
                            { 
                                Third.Config.YUVDepth d;
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
    
                                return d;
                            }
                        }
                        /// <summary>
                        /// Writes the enum's ToAlias() text; TypeValue reads it back through
                        /// _table, so the round trip holds only when that alias equals the member's
                        /// _table string.
                        /// </summary>
                        public static void SetValue(global::Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Writes the string unchecked; storing "12" succeeds here, but a later
                        /// TypeValue read throws because "12" is not a _table value.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>
                        /// New Accessor pairing this class with YUVDepth; it is the same object
                        /// type that the group accessors of other video groups return for their own
                        /// YUVDepth.
                        /// </summary>
                        public static Accessor<Third.Config.R1.Compression.MXF_HQX_.Video.YUVDepth, global::Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<Third.Config.R1.Compression.MXF_HQX_.Video.YUVDepth, global::Third.Config.YUVDepth>();
                        }
                    
                        /// <summary>
                        /// Path of this setting; it shares the "R1/Compression/MXF(HQX)/Video"
                        /// prefix with BitrateClass.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(HQX)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two depths; "8" and "10" are the only strings TryParse accepts for this
                        /// setting.
                        /// </summary>
                        private static Dictionary<global::Third.Config.YUVDepth, string> _table = new Dictionary<global::Third.Config.YUVDepth, string>
                 {
                        { global::Third.Config.YUVDepth._8, "8" }, 
                        { global::Third.Config.YUVDepth._10, "10" }, 
                 };
                    }
                }
                /// <summary>
                /// Audio group under the HQX key, giving the store group by Key and a GroupAccessor
                /// that reaches its one Format setting.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Fetched from the store by Key on each read; nothing is held in this class.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// Each call returns a new GroupAccessor, whose Format property in turn builds
                    /// a new Accessor on each read.
                    /// </summary>
                    public static Third.Config.R1.Compression.MXF_HQX_.Audio.GroupAccessor GetAccessor()
                    {
                        return new Third.Config.R1.Compression.MXF_HQX_.Audio.GroupAccessor();
                    }
                
                    /// <summary>
                    /// Parent path of Audio/Format; the child Key repeats this text and adds
                    /// "/Format".
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(HQX)/Audio";
                
                    // direct-accessor class (own settings)
                    public class GroupAccessor: Third.Config.GroupAccessor<Third.Config.R1.Compression.MXF_HQX_.Audio>
                    {
                        /// <summary>
                        /// Typed with RecordAudioFormat, not DefaultAudioFormat as in the DNxHD
                        /// groups, so this setting accepts one more format.
                        /// </summary>
                        public Accessor<Third.Config.R1.Compression.MXF_HQX_.Audio.Format, global::Third.Config.RecordAudioFormat> Format
                        {
                            get { return new Accessor<Third.Config.R1.Compression.MXF_HQX_.Audio.Format, global::Third.Config.RecordAudioFormat>(); }
                        }
                    }
                    /// <summary>
                    /// Audio format setting for HQX, converting between the stored string and
                    /// RecordAudioFormat through its three-entry _table.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Raw stored text; use TypeValue for the enum, or TryParse to test it
                        /// without throwing.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                    
                        /// <summary>
                        /// Hidden from debugger variable windows so the store item does not show
                        /// when the class is inspected.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// The choices the store item reports, which can differ from the three
                        /// strings _table accepts.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Example: "24bit16ch" matches the third entry and sets key to _24bit16ch;
                        /// "24bit16CH" fails because the comparison is case-sensitive.
                        /// </summary>
                        public static bool TryParse(string value, out global::Third.Config.RecordAudioFormat key)
                        {
                            // Failure default is the first table member, _16bit2ch, which is also
                            // a valid value, so a false return is the only sign the parse failed.
                            key = global::Third.Config.RecordAudioFormat._16bit2ch;
                            if (!_table.ContainsValue(value))
                                return false;
            
                            // Runs only after ContainsValue found the string, so exactly one
                            // matching pair exists.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored string is null or not
                        /// in _table, for example after SetValue("32bit2ch").
                        /// </summary>
                        public static global::Third.Config.RecordAudioFormat TypeValue
                        {
                            get 
                            { 
                                global::Third.Config.RecordAudioFormat d;
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
    
                                return d;
                            }
                        }
                        /// <summary>
                        /// Stores ToAlias() of the member; TypeValue can read it back only if that
                        /// alias is one of the _table strings.
                        /// </summary>
                        public static void SetValue(global::Third.Config.RecordAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// No validation: any string, null included, is written to the item as is.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>
                        /// New Accessor pairing this class with RecordAudioFormat, the same pairing
                        /// the group accessor's Format property builds.
                        /// </summary>
                        public static Accessor<Third.Config.R1.Compression.MXF_HQX_.Audio.Format, global::Third.Config.RecordAudioFormat> GetAccessor()
                        {
                            return new Accessor<Third.Config.R1.Compression.MXF_HQX_.Audio.Format, global::Third.Config.RecordAudioFormat>();
                        }
                    
                        /// <summary>
                        /// Leaf key; "MXF(HQX)" keeps the parentheses that the class name replaces
                        /// with underscores.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(HQX)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Only table in this file with a 16-bit, 2-channel entry; the DNxHD audio
                        /// tables start at 24bit8ch.
                        /// </summary>
                        private static Dictionary<global::Third.Config.RecordAudioFormat, string> _table = new Dictionary<global::Third.Config.RecordAudioFormat, string>
                 {
                        { global::Third.Config.RecordAudioFormat._16bit2ch, "16bit2ch" }, 
                        { global::Third.Config.RecordAudioFormat._24bit8ch, "24bit8ch" }, 
                        { global::Third.Config.RecordAudioFormat._24bit16ch, "24bit16ch" }, 
                 };
                    }
                }
            }
            /// <summary>
            /// Group for the key "R1/Compression/MXF(DNxHD 220x)", holding a Video group with
            /// Format and YUVDepth settings and an Audio group with one Format setting.
            /// </summary>
            public class MXF_DNxHD_220x_
            {
                /// <summary>
                /// Looks the group up in the store by Key on each read.
                /// </summary>
                public static Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }
                /// <summary>
                /// Returns a new GroupAccessor, the root from which callers reach
                /// GetAccessor().Video.Format and the other nested accessors.
                /// </summary>
                public static Third.Config.R1.Compression.MXF_DNxHD_220x_.GroupAccessor GetAccessor()
                {
                    return new Third.Config.R1.Compression.MXF_DNxHD_220x_.GroupAccessor();
                }
            
                /// <summary>
                /// Root key of this group; the Video and Audio keys below repeat it and add one
                /// segment each.
                /// </summary>
                public static string Key = "R1/Compression/MXF(DNxHD 220x)";
            
                /// <summary>
                /// Navigation object: each property builds a new child accessor, so
                /// GetAccessor().Video.YUVDepth yields the Accessor for Video.YUVDepth without
                /// touching the store.
                /// </summary>
                public class GroupAccessor: Third.Config.GroupAccessor<Third.Config.R1.Compression.MXF_DNxHD_220x_>
                {
                    /// <summary>
                    /// A new Video.GroupAccessor on each read; keeping a reference is the same as
                    /// reading the property again.
                    /// </summary>
                    public Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.GroupAccessor Video
                    {
                        get { return new Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.GroupAccessor(); }
                    }
                    /// <summary>
                    /// A new Audio.GroupAccessor on each read.
                    /// </summary>
                    public Third.Config.R1.Compression.MXF_DNxHD_220x_.Audio.GroupAccessor Audio
                    {
                        get { return new Third.Config.R1.Compression.MXF_DNxHD_220x_.Audio.GroupAccessor(); }
                    }
                }
                
                /// <summary>
                /// Video group of the DNxHD 220x key, holding the Format (resolution and frame
                /// rate) and YUVDepth settings.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Store group for the Video key, looked up on each access.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// New accessor exposing Format and YUVDepth as typed Accessor properties.
                    /// </summary>
                    public static Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.GroupAccessor GetAccessor()
                    {
                        return new Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.GroupAccessor();
                    }
                
                    /// <summary>
                    /// Key of this group, the parent key plus "/Video".
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(DNxHD 220x)/Video";
                
                    // direct-accessor class (own settings)
                    public class GroupAccessor: Third.Config.GroupAccessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Video>
                    {
                        /// <summary>
                        /// Uses MxfDnxhd220_145VideoProfile, the same enum and the same eleven
                        /// strings as the Format setting of the "MXF(DNxHD 220)" group.
                        /// </summary>
                        public Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.Format, global::Third.Config.MxfDnxhd220_145VideoProfile> Format
                        {
                            get { return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.Format, global::Third.Config.MxfDnxhd220_145VideoProfile>(); }
                        }
                        /// <summary>
                        /// Pairs Video.YUVDepth of this group with the shared YUVDepth enum.
                        /// </summary>
                        public Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.YUVDepth, global::Third.Config.YUVDepth> YUVDepth
                        {
                            get { return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.YUVDepth, global::Third.Config.YUVDepth>(); }
                        }
                    }
                    /// <summary>
                    /// Frame format setting, converting between stored strings such as "1920x1080
                    /// 50i" and MxfDnxhd220_145VideoProfile members.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Raw stored text read by Key each time; it keeps the spaces and dots of
                        /// the table strings.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                    
                        /// <summary>
                        /// Hidden from debugger variable windows so the store item is not listed
                        /// when the class is inspected.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Choices reported by the store item, a separate list from _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Exact string match only: "1920x1080 59.94i" gives _1920x1080_5994i,
                        /// while "1920x1080 59.94 i" or "1920X1080 59.94i" return false.
                        /// </summary>
                        public static bool TryParse(string value, out global::Third.Config.MxfDnxhd220_145VideoProfile key)
                        {
                            // On failure key stays _1920x1080_60p, the first table member, so a
                            // false return must be checked rather than the key.
                            key = global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_60p;
                            if (!_table.ContainsValue(value))
                                return false;
            
                            // Reverse search; the ContainsValue check above guarantees a hit, so
                            // the default pair is never used.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Converts the stored string or throws InvalidOperationException naming
                        /// it; a stored "1920x1080 60i" throws because the table has no 60i entry.
                        /// </summary>
                        public static global::Third.Config.MxfDnxhd220_145VideoProfile TypeValue
                        {
                            get 
                            { 
                                global::Third.Config.MxfDnxhd220_145VideoProfile d;
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
    
                                return d;
                            }
                        }
                        /// <summary>
                        /// Stores ToAlias() of the member; TypeValue reads it back only if that
                        /// alias equals the member's _table string, such as "1280x720 50p".
                        /// </summary>
                        public static void SetValue(global::Third.Config.MxfDnxhd220_145VideoProfile value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Writes any string, so a value outside _table is accepted here and only
                        /// makes TypeValue throw later.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>
                        /// Same Accessor that the Video group accessor's Format property builds,
                        /// returned as a new instance.
                        /// </summary>
                        public static Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.Format, global::Third.Config.MxfDnxhd220_145VideoProfile> GetAccessor()
                        {
                            return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.Format, global::Third.Config.MxfDnxhd220_145VideoProfile>();
                        }
                    
                        /// <summary>
                        /// Leaf key; the space in "DNxHD 220x" is part of the stored path, while
                        /// the class names use underscores instead.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(DNxHD 220x)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Eleven formats: nine at 1920x1080 and two at 1280x720; enum names drop
                        /// the dot and the space, so "29.97p" maps to _1920x1080_2997p.
                        /// </summary>
                        private static Dictionary<global::Third.Config.MxfDnxhd220_145VideoProfile, string> _table = new Dictionary<global::Third.Config.MxfDnxhd220_145VideoProfile, string>
                 {
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" }, 
                 };
                    }
                    /// <summary>
                    /// Depth setting for this group; same table and parsing as the HQX YUVDepth,
                    /// but stored under its own key.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Read from the store by this group's Key, independent of the HQX and
                        /// DNxHD 220 depth entries.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                    
                        /// <summary>
                        /// Hidden from debugger variable windows.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Store-reported choices, which may differ from the "8" and "10" that
                        /// TryParse accepts.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Accepts only "8" or "10"; "8bit" or an empty string return false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Fallback member when the parse fails, set first because out
                            // parameters must be assigned on every path.
                            key = global::Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                                return false;
            
                            // A match exists at this point, so the returned Key is the member
                            // mapped to value.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored depth is neither "8"
                        /// nor "10".
                        /// </summary>
                        public static global::Third.Config.YUVDepth TypeValue
                        {
                            get 
                            { 
                                Third.Config.YUVDepth d;
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
    
                                return d;
                            }
                        }
                        /// <summary>
                        /// Stores ToAlias() of the member; the round trip through TypeValue needs
                        /// that alias to be "8" or "10".
                        /// </summary>
                        public static void SetValue(global::Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Unchecked write; storing "12" is allowed and makes TypeValue throw.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>
                        /// New Accessor for this group's depth setting, matching what the Video
                        /// group accessor's YUVDepth property returns.
                        /// </summary>
                        public static Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.YUVDepth, global::Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Video.YUVDepth, global::Third.Config.YUVDepth>();
                        }
                    
                        /// <summary>
                        /// Leaf key under the DNxHD 220x video path.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(DNxHD 220x)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Same two entries as the other YUVDepth tables in this file; each class
                        /// has its own copy, so changing one leaves the others as they are.
                        /// </summary>
                        private static Dictionary<global::Third.Config.YUVDepth, string> _table = new Dictionary<global::Third.Config.YUVDepth, string>
                 {
                        { global::Third.Config.YUVDepth._8, "8" }, 
                        { global::Third.Config.YUVDepth._10, "10" }, 
                 };
                    }
                }
                /// <summary>
                /// Audio group of the DNxHD 220x key, with one Format setting.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Store group for this Audio key, fetched on each access.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// New accessor whose Format property gives a typed Accessor for Audio.Format.
                    /// </summary>
                    public static Third.Config.R1.Compression.MXF_DNxHD_220x_.Audio.GroupAccessor GetAccessor()
                    {
                        return new Third.Config.R1.Compression.MXF_DNxHD_220x_.Audio.GroupAccessor();
                    }
                
                    /// <summary>
                    /// Parent path of the Audio/Format setting.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(DNxHD 220x)/Audio";
                
                    // direct-accessor class (own settings)
                    public class GroupAccessor: Third.Config.GroupAccessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Audio>
                    {
                        /// <summary>
                        /// Typed with DefaultAudioFormat, a two-member enum in this file's tables,
                        /// unlike HQX's RecordAudioFormat.
                        /// </summary>
                        public Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Audio.Format, global::Third.Config.DefaultAudioFormat> Format
                        {
                            get { return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Audio.Format, global::Third.Config.DefaultAudioFormat>(); }
                        }
                    }
                    /// <summary>
                    /// Audio format setting, converting between stored strings and
                    /// DefaultAudioFormat.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Raw stored text, looked up by Key on every read.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                    
                        /// <summary>
                        /// Hidden from debugger variable windows.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Choices from the store item, separate from _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Only "24bit8ch" and "24bit16ch" parse; "16bit2ch", valid for HQX audio,
                        /// returns false here.
                        /// </summary>
                        public static bool TryParse(string value, out global::Third.Config.DefaultAudioFormat key)
                        {
                            // Failure default _24bit8ch is also a valid member, so only the return
                            // value shows whether parsing worked.
                            key = global::Third.Config.DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                                return false;
            
                            // Runs after the value was found, so the reverse search always returns
                            // a real entry.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException if the stored text is not one of the
                        /// two table strings, for example "16bit2ch".
                        /// </summary>
                        public static global::Third.Config.DefaultAudioFormat TypeValue
                        {
                            get 
                            { 
                                global::Third.Config.DefaultAudioFormat d;
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
    
                                return d;
                            }
                        }
                        /// <summary>
                        /// Stores ToAlias() of the member; TypeValue can read it back only if that
                        /// alias is one of the two table strings.
                        /// </summary>
                        public static void SetValue(global::Third.Config.DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// No check against _table: "16bit2ch" is stored as is and then fails in
                        /// TypeValue.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>
                        /// New Accessor pairing this class with DefaultAudioFormat.
                        /// </summary>
                        public static Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Audio.Format, global::Third.Config.DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220x_.Audio.Format, global::Third.Config.DefaultAudioFormat>();
                        }
                    
                        /// <summary>
                        /// Leaf key for audio format under the DNxHD 220x path.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(DNxHD 220x)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two entries; the HQX table's 16-bit, 2-channel member has no counterpart
                        /// in this enum.
                        /// </summary>
                        private static Dictionary<global::Third.Config.DefaultAudioFormat, string> _table = new Dictionary<global::Third.Config.DefaultAudioFormat, string>
                 {
                        { global::Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" }, 
                        { global::Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" }, 
                 };
                    }
                }
            }
            /// <summary>
            /// Group for the key "R1/Compression/MXF(DNxHD 220)", laid out like the 220x group,
            /// with its own keys so the two groups' values are stored separately.
            /// </summary>
            public class MXF_DNxHD_220_
            {
                /// <summary>
                /// Store group for this key, fetched on each access.
                /// </summary>
                public static Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }
                /// <summary>
                /// New root accessor for walking to this group's Video and Audio settings.
                /// </summary>
                public static Third.Config.R1.Compression.MXF_DNxHD_220_.GroupAccessor GetAccessor()
                {
                    return new Third.Config.R1.Compression.MXF_DNxHD_220_.GroupAccessor();
                }
            
                /// <summary>
                /// Differs from the 220x key only by the missing "x", so the two groups never share
                /// store entries.
                /// </summary>
                public static string Key = "R1/Compression/MXF(DNxHD 220)";
            
                /// <summary>
                /// Each property returns a new child accessor; reading one does not touch the
                /// store.
                /// </summary>
                public class GroupAccessor: Third.Config.GroupAccessor<Third.Config.R1.Compression.MXF_DNxHD_220_>
                {
                    /// <summary>
                    /// New Video.GroupAccessor of the DNxHD 220 group on each read.
                    /// </summary>
                    public Third.Config.R1.Compression.MXF_DNxHD_220_.Video.GroupAccessor Video
                    {
                        get { return new Third.Config.R1.Compression.MXF_DNxHD_220_.Video.GroupAccessor(); }
                    }
                    /// <summary>
                    /// New Audio.GroupAccessor of the DNxHD 220 group on each read.
                    /// </summary>
                    public Third.Config.R1.Compression.MXF_DNxHD_220_.Audio.GroupAccessor Audio
                    {
                        get { return new Third.Config.R1.Compression.MXF_DNxHD_220_.Audio.GroupAccessor(); }
                    }
                }
                
                /// <summary>
                /// Video group of the DNxHD 220 key, with Format and YUVDepth settings.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Store group for this Video key.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// New accessor exposing this group's Format and YUVDepth as typed Accessors.
                    /// </summary>
                    public static Third.Config.R1.Compression.MXF_DNxHD_220_.Video.GroupAccessor GetAccessor()
                    {
                        return new Third.Config.R1.Compression.MXF_DNxHD_220_.Video.GroupAccessor();
                    }
                
                    /// <summary>
                    /// Parent path shared by the two video settings below.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(DNxHD 220)/Video";
                
                    // direct-accessor class (own settings)
                    public class GroupAccessor: Third.Config.GroupAccessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Video>
                    {
                        /// <summary>
                        /// Same profile enum as the 220x video Format, so one
                        /// MxfDnxhd220_145VideoProfile value can be written to either setting.
                        /// </summary>
                        public Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Video.Format, global::Third.Config.MxfDnxhd220_145VideoProfile> Format
                        {
                            get { return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Video.Format, global::Third.Config.MxfDnxhd220_145VideoProfile>(); }
                        }
                        /// <summary>
                        /// Typed accessor for this group's depth setting.
                        /// </summary>
                        public Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Video.YUVDepth, global::Third.Config.YUVDepth> YUVDepth
                        {
                            get { return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Video.YUVDepth, global::Third.Config.YUVDepth>(); }
                        }
                    }
                    /// <summary>
                    /// Frame format setting for the DNxHD 220 key; its table matches the 220x one
                    /// entry for entry.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Raw stored text for this key only; changing the 220x format does not
                        /// change it.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                    
                        /// <summary>
                        /// Hidden from debugger variable windows.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Store-reported choices, which may differ from the eleven table strings.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        public static bool TryParse(string value, out global::Third.Config.MxfDnxhd220_145VideoProfile key)
                        {
                            // Fallback member on failure, set first to satisfy the out-parameter
                            // rule.
                            key = global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_60p;
                            if (!_table.ContainsValue(value))
                                return false;
            
                            // Reverse search after a confirmed match, so the key found is the one
                            // mapped to value.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException naming the stored text when it matches
                        /// no table string.
                        /// </summary>
                        public static global::Third.Config.MxfDnxhd220_145VideoProfile TypeValue
                        {
                            get 
                            { 
                                global::Third.Config.MxfDnxhd220_145VideoProfile d;
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
    
                                return d;
                            }
                        }
                        /// <summary>
                        /// Stores ToAlias() of the member; TypeValue reads it back only if that
                        /// alias equals the member's _table string.
                        /// </summary>
                        public static void SetValue(global::Third.Config.MxfDnxhd220_145VideoProfile value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Unchecked write; a string not in the table is stored and only makes
                        /// TypeValue throw later.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>
                        /// New Accessor for this group's Format setting.
                        /// </summary>
                        public static Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Video.Format, global::Third.Config.MxfDnxhd220_145VideoProfile> GetAccessor()
                        {
                            return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Video.Format, global::Third.Config.MxfDnxhd220_145VideoProfile>();
                        }
                    
                        /// <summary>
                        /// Leaf key; the space and parentheses in "MXF(DNxHD 220)" are part of the
                        /// stored path.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(DNxHD 220)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Same eleven pairs as the 220x table, held in a separate dictionary, so a
                        /// change here does not reach the 220x setting.
                        /// </summary>
                        private static Dictionary<global::Third.Config.MxfDnxhd220_145VideoProfile, string> _table = new Dictionary<global::Third.Config.MxfDnxhd220_145VideoProfile, string>
                 {
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" }, 
                        { global::Third.Config.MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" }, 
                 };
                    }
                    /// <summary>
                    /// Depth setting for the DNxHD 220 video group, parsed against "8" and "10".
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Stored text read by this group's Key on every access.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                    
                        /// <summary>
                        /// Hidden from debugger variable windows.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Store-reported choices for this item.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// "8" gives _8 and "10" gives _10; any other string returns false.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Fallback member when the parse fails, also a valid depth, so only
                            // the return value signals failure.
                            key = global::Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value))
                                return false;
            
                            // A match is guaranteed here, so the found pair's Key is returned.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException unless the stored depth is "8" or "10".
                        /// </summary>
                        public static global::Third.Config.YUVDepth TypeValue
                        {
                            get 
                            { 
                                Third.Config.YUVDepth d;
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
    
                                return d;
                            }
                        }
                        /// <summary>
                        /// Stores ToAlias() of the member; TypeValue needs that alias to be "8" or
                        /// "10" to read it back.
                        /// </summary>
                        public static void SetValue(global::Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Writes any string without checking it against the table.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>
                        /// New Accessor for this group's depth setting.
                        /// </summary>
                        public static Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Video.YUVDepth, global::Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Video.YUVDepth, global::Third.Config.YUVDepth>();
                        }
                    
                        /// <summary>
                        /// Leaf key for depth under the DNxHD 220 video path.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(DNxHD 220)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two-entry depth table, a separate copy per class.
                        /// </summary>
                        private static Dictionary<global::Third.Config.YUVDepth, string> _table = new Dictionary<global::Third.Config.YUVDepth, string>
                 {
                        { global::Third.Config.YUVDepth._8, "8" }, 
                        { global::Third.Config.YUVDepth._10, "10" }, 
                 };
                    }
                }
                /// <summary>
                /// Audio group of the DNxHD 220 key, with one Format setting.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Store group for this Audio key.
                    /// </summary>
                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// New accessor exposing the typed Format Accessor.
                    /// </summary>
                    public static Third.Config.R1.Compression.MXF_DNxHD_220_.Audio.GroupAccessor GetAccessor()
                    {
                        return new Third.Config.R1.Compression.MXF_DNxHD_220_.Audio.GroupAccessor();
                    }
                
                    /// <summary>
                    /// Parent path of this group's audio format setting.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(DNxHD 220)/Audio";
                
                    // direct-accessor class (own settings)
                    public class GroupAccessor: Third.Config.GroupAccessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Audio>
                    {
                        /// <summary>
                        /// New typed Accessor on each read, using DefaultAudioFormat like the 220x
                        /// audio group.
                        /// </summary>
                        public Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Audio.Format, global::Third.Config.DefaultAudioFormat> Format
                        {
                            get { return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Audio.Format, global::Third.Config.DefaultAudioFormat>(); }
                        }
                    }
                    /// <summary>
                    /// Audio format for the DNxHD 220 key, parsed against "24bit8ch" and
                    /// "24bit16ch".
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Stored text read by Key on every access.
                        /// </summary>
                        public static string Value
                        {
                            get { return Cytaria.Config.Config.Util.GetValue(Key); }
                        }
                    
                        /// <summary>
                        /// Hidden from debugger variable windows.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item
                        {
                            get { return Cytaria.Config.Config.Util.GetItem(Key); }
                        }
                        /// <summary>
                        /// Choices reported by the store item, not derived from _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates
                        {
                            get { return Item.Candidates; }
                        }
                        /// <summary>
                        /// Example: "24bit8ch" gives _24bit8ch; "24bit2ch" returns false and leaves
                        /// key at _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out global::Third.Config.DefaultAudioFormat key)
                        {
                            // Fallback member, set before the check so the out parameter is
                            // assigned on the false path.
                            key = global::Third.Config.DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value))
                                return false;
            
                            // Reverse search after a confirmed match.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        /// <summary>
                        /// Throws InvalidOperationException when the stored format matches neither
                        /// table string.
                        /// </summary>
                        public static global::Third.Config.DefaultAudioFormat TypeValue
                        {
                            get 
                            { 
                                global::Third.Config.DefaultAudioFormat d;
                                if (!TryParse(Value, out d))
                                    throw new InvalidOperationException("No typed value for " + Value);
    
                                return d;
                            }
                        }
                        /// <summary>
                        /// Stores ToAlias() of the member; TypeValue reads it back only if that
                        /// alias is one of the two table strings.
                        /// </summary>
                        public static void SetValue(global::Third.Config.DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Unchecked write of any string.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value;
                        }
                        /// <summary>
                        /// New Accessor for this group's audio format setting.
                        /// </summary>
                        public static Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Audio.Format, global::Third.Config.DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Third.Config.R1.Compression.MXF_DNxHD_220_.Audio.Format, global::Third.Config.DefaultAudioFormat>();
                        }
                    
                        /// <summary>
                        /// Leaf key under the DNxHD 220 audio path.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(DNxHD 220)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Same two formats as the 220x audio table.
                        /// </summary>
                        private static Dictionary<global::Third.Config.DefaultAudioFormat, string> _table = new Dictionary<global::Third.Config.DefaultAudioFormat, string>
                 {
                        { global::Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" }, 
                        { global::Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" }, 
                 };
                    }
                }
            }
            public partial class MXF_DNxHD_145_
            {
                /// <summary>
                /// Store group for the DNxHD 145 key, looked up on each access.
                /// </summary>
                public static Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }
                /// <summary>
                /// New GroupAccessor for this group on each call.
                /// </summary>
                public static Third.Config.R1.Compression.MXF_DNxHD_145_.GroupAccessor GetAccessor()
                {
                    return new Third.Config.R1.Compression.MXF_DNxHD_145_.GroupAccessor();
                }
            
                /// <summary>
                /// Group key for DNxHD 145; the setting keys of this group begin with this prefix.
                /// </summary>
                public static string Key = "R1/Compression/MXF(DNxHD 145)";
            }
        }
    }
}

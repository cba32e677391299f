/*
 * Gives typed access to a tree of compression settings held as strings in the Cytaria
 * configuration store, where each node is found by a slash-separated path Key. Leaf setting
 * classes read their string through Config.Util on every access. A private table turns that string
 * into an enum member, and the classes write back either an enum alias or a raw string through
 * Item.Value. Group classes resolve their node through Util.GetGroup and hand out GroupAccessor
 * objects whose properties chain down to leaf accessors, following the same path segments as the
 * keys. Apart from the static keys, tables and levels, nothing is cached here, so every read
 * reflects the store at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Compression
        {
            #region Ignored Warnings
#pragma warning disable 1591
            #endregion

            #region R3/Compression/MOV(Apple ProRes 422)
            public partial class MOV_Apple_ProRes_422_
            {
                /// <summary>
                /// Root accessor for the MOV(Apple ProRes 422) branch. It holds no fields, and each
                /// property builds a fresh child accessor, so a chain such as .Video.YUVDepth walks
                /// the same path segments that the Key strings spell out.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MOV_Apple_ProRes_422_>
                {
                    #region R3/Compression/MOV(Apple ProRes 422)/Video
                    /// <summary>
                    /// Built anew on every read, so two reads give two distinct objects and callers
                    /// may keep or drop them freely.
                    /// </summary>
                    public Video.GroupAccessor Video
                    {
                        // The property name Video hides the nested type here, but the qualified
                        // Video.GroupAccessor still resolves to the nested class's accessor type.
                        get { return new Video.GroupAccessor(); }
                    }
                    #endregion

                    #region R3/Compression/MOV(Apple ProRes 422)/Audio
                    /// <summary>
                    /// Same pattern as Video: a new Audio.GroupAccessor per read, with no state
                    /// shared between instances.
                    /// </summary>
                    public Audio.GroupAccessor Audio
                    {
                        get { return new Audio.GroupAccessor(); }
                    }
                    #endregion
                }

                #region R3/Compression/MOV(Apple ProRes 422)/Video
                /// <summary>
                /// Group node for the Video branch. Key names the node, Group resolves it, and the
                /// nested YUVDepth class is the single leaf setting shown under it.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// The leaf Key below repeats this path plus "/YUVDepth", so renaming one
                    /// without the other separates parent and child in the store.
                    /// </summary>
                    public static string Key = "R3/Compression/MOV(Apple ProRes 422)/Video";

                    /// <summary>
                    /// Not cached: every read calls Util.GetGroup with whatever Key holds at that
                    /// moment.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    #region GetAccessor()
                    /// <summary>
                    /// Static shortcut that yields the same kind of accessor the parent's Video
                    /// property returns, without building the parent first.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    #endregion

                    /// <summary>
                    /// Typed view of the Video group. Its one property pairs the YUVDepth setting
                    /// class with the Third.Config.YUVDepth enum for the generic Accessor.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        #region R3/Compression/MOV(Apple ProRes 422)/Video/YUVDepth
                        /// <summary>
                        /// Inside Video the bare name YUVDepth means the nested class, so the enum
                        /// of the same name must stay fully qualified here and in every member
                        /// below.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            // A new accessor per read; the type arguments alone tell it which
                            // setting class and which enum to work with.
                            get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        }
                        #endregion
                    }
                    
                    #region R3/Compression/MOV(Apple ProRes 422)/Video/YUVDepth
                    /// <summary>
                    /// Leaf setting that reads and writes one string in the store under Key,
                    /// converting it to and from the enum through _table.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Full path of this setting; Value and Item both look it up, so it must
                        /// match the entry the store holds.
                        /// </summary>
                        public static string Key = "R3/Compression/MOV(Apple ProRes 422)/Video/YUVDepth";

                        #region Defined Values
                        /// <summary>
                        /// Has two entries, searched by value in TryParse. Each string must appear
                        /// only once, and a stored string outside this table makes TypeValue throw.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
					    
					    	{{ Third.Config.YUVDepth._8    , "8" },{ Third.Config.YUVDepth._10   , "10" },
                        };
                        #endregion

                        /// <summary>
                        /// Set to 100 here, the same level every setting class in this file
                        /// declares.
                        /// </summary>
                        public static int SettingLevel = 100;

                        #region StringValue
                        /// <summary>
                        /// Returns the raw stored string, fetched on every read. It may be a string
                        /// that _table does not contain.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        #endregion

                        #region Item
                        /// <summary>
                        /// Hidden from debugger variable windows, so inspecting the class there
                        /// does not list or evaluate this store lookup.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        #endregion

                        #region Candidates
                        /// <summary>
                        /// Fetches Item again on each read and returns its candidate list. Nothing
                        /// here checks that list against _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        #endregion

                        #region TryParse(..)
                        /// <summary>
                        /// Reverse lookup from a stored string to the enum. For example, "10"
                        /// yields _10 and true, while "12", "010" or null yield false with key left
                        /// at _8. Matching uses default string equality, so it is exact and
                        /// case-sensitive.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // The out parameter has to be set on every path, so a failed parse
                            // still hands back _8. Callers must trust the return value, not the
                            // key.
                            key = Third.Config.YUVDepth._8;
                            // ContainsValue scans the entries one by one and accepts null,
                            // reporting false for it because no entry holds null.
                            if (!_table.ContainsValue(value)) return false;
                            // The check above guarantees a match, so FirstOrDefault does not fall
                            // back to a default pair here. If two entries shared a string, the
                            // first one enumerated would win.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        #endregion

                        #region TypeValue
                        /// <summary>
                        /// Typed read: fetches Value, parses it with TryParse, and throws
                        /// InvalidOperationException for any unparsable string instead of returning
                        /// the _8 fallback.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            // The exception message reads Value a second time, so it shows the
                            // stored string as it is at that later moment.
                            get { Third.Config.YUVDepth d; if (TryParse(Value, out d)) return d; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                        }
                        #endregion

                        #region SetValue(..)
                        /// <summary>
                        /// Typed write that stores the enum's ToAlias string. TypeValue can read it
                        /// back only if that string is one of _table's values.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // Goes through Item, so the store lookup by Key happens again for this
                            // assignment.
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Untyped write that bypasses _table. Any string, including null, is
                        /// stored, and a string outside the table makes later TypeValue reads
                        /// throw.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // ToString on a string returns that same string. The null test avoids
                            // a NullReferenceException, so a null argument is stored as null.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        #endregion

                        #region GetAccessor()
                        /// <summary>
                        /// Same accessor type as the parent GroupAccessor's YUVDepth property,
                        /// reachable without going through the group chain.
                        /// </summary>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion

                #region R3/Compression/MOV(Apple ProRes 422)/Audio
                /// <summary>
                /// Group node for the Audio branch, built like Video but with Format as its single
                /// leaf, which maps to DefaultAudioFormat.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// The leaf key below extends this path with "/Format"; the two must change
                    /// together.
                    /// </summary>
                    public static string Key = "R3/Compression/MOV(Apple ProRes 422)/Audio";

                    /// <summary>
                    /// A fresh Util.GetGroup call on every read, with nothing retained between
                    /// calls.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    #region GetAccessor()
                    /// <summary>
                    /// Static entry point to this branch's accessor, equivalent to reading the
                    /// parent accessor's Audio property.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    #endregion

                    /// <summary>
                    /// Typed view of the Audio group. Its single property links the Format setting
                    /// class with DefaultAudioFormat.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        #region R3/Compression/MOV(Apple ProRes 422)/Audio/Format
                        /// <summary>
                        /// Format here is the nested setting class and DefaultAudioFormat is the
                        /// enum it converts to; there is no name clash, so no qualification is
                        /// needed.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format
                        {
                            get { return new Accessor<Format, DefaultAudioFormat>(); }
                        }
                        #endregion
                    }
                    
                    #region R3/Compression/MOV(Apple ProRes 422)/Audio/Format
                    /// <summary>
                    /// Audio leaf that stores one string under Key and converts it through the
                    /// two-entry table below.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Full store path for this leaf; every lookup in the class uses it.
                        /// </summary>
                        public static string Key = "R3/Compression/MOV(Apple ProRes 422)/Audio/Format";

                        #region Defined Values
                        /// <summary>
                        /// Each string equals its enum member name without the leading underscore;
                        /// for example, _24bit16ch is stored as "24bit16ch".
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
					    
					    	{{ DefaultAudioFormat._24bit8ch, "24bit8ch" },{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                        #endregion

                        /// <summary>
                        /// The same level 100 as the other settings in this file.
                        /// </summary>
                        public static int SettingLevel = 100;

                        #region StringValue
                        /// <summary>
                        /// Raw stored string, looked up again on each read and not checked against
                        /// _table.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        #endregion

                        #region Item
                        /// <summary>
                        /// Kept out of debugger views, so the store is not queried just by
                        /// inspecting the class.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        #endregion

                        #region Candidates
                        /// <summary>
                        /// A second lookup of Item on each read; the returned candidates come from
                        /// the store, not from _table.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        #endregion

                        #region TryParse(..)
                        /// <summary>
                        /// For example, "24bit16ch" yields _24bit16ch and true, while "24Bit16ch"
                        /// fails on case and leaves key at _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // This fallback is what callers see on failure, so it cannot be told
                            // apart from a real "24bit8ch" without the return value.
                            key = DefaultAudioFormat._24bit8ch;
                            // A linear scan over two entries; null or any unlisted string returns
                            // false here.
                            if (!_table.ContainsValue(value)) return false;
                            // A match is certain at this point because ContainsValue just
                            // succeeded.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        #endregion

                        #region TypeValue
                        /// <summary>
                        /// Throws InvalidOperationException when the stored string is not in
                        /// _table, rather than returning the _24bit8ch fallback.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            // Value is read once to parse and once more for the message, so the
                            // two reads can differ if the store changes in between.
                            get { DefaultAudioFormat d; if (TryParse(Value, out d)) return d; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                        }
                        #endregion

                        #region SetValue(..)
                        /// <summary>
                        /// Writes the alias string of the enum; reading it back as a type depends
                        /// on that alias appearing in _table.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Stores any string unchecked, so an unlisted value later makes TypeValue
                        /// throw.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Null passes through unchanged; otherwise the same string is stored.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        #endregion

                        #region GetAccessor()
                        /// <summary>
                        /// Builds the same accessor as the Audio group's Format property.
                        /// </summary>
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion

            #region R3/Compression/MOV(Apple ProRes 422 LT)
            /// <summary>
            /// Branch for the "MOV(Apple ProRes 422 LT)" path with its own Key, Group lookup and
            /// accessor. Its Video/YUVDepth and Audio/Format leaves use the same two-entry tables
            /// and parse rules as the ProRes 422 branch, differing only in their Key strings.
            /// </summary>
            public class MOV_Apple_ProRes_422_LT_
            {
                /// <summary>
                /// Root path of this branch; every nested Key below begins with it.
                /// </summary>
                public static string Key = "R3/Compression/MOV(Apple ProRes 422 LT)";

                /// <summary>
                /// Resolves the branch node on each read through Util.GetGroup.
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                #region GetAccessor()
                /// <summary>
                /// Static way into the accessor chain for this branch.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
                #endregion

                /// <summary>
                /// Holds no state; its two properties create child accessors on demand.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MOV_Apple_ProRes_422_LT_>
                {
                    #region R3/Compression/MOV(Apple ProRes 422 LT)/Video
                    /// <summary>
                    /// A new Video accessor per read, as in the other branches.
                    /// </summary>
                    public Video.GroupAccessor Video
                    {
                        get { return new Video.GroupAccessor(); }
                    }
                    #endregion

                    #region R3/Compression/MOV(Apple ProRes 422 LT)/Audio
                    /// <summary>
                    /// A new Audio accessor per read.
                    /// </summary>
                    public Audio.GroupAccessor Audio
                    {
                        get { return new Audio.GroupAccessor(); }
                    }
                    #endregion
                }

                #region R3/Compression/MOV(Apple ProRes 422 LT)/Video
                /// <summary>
                /// Video node of the LT branch, containing only the YUVDepth leaf.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Must stay the prefix of the YUVDepth key below.
                    /// </summary>
                    public static string Key = "R3/Compression/MOV(Apple ProRes 422 LT)/Video";

                    /// <summary>
                    /// Not cached; it queries the store each time.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    #region GetAccessor()
                    /// <summary>
                    /// Returns a fresh accessor with no link to any earlier instance.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    #endregion

                    /// <summary>
                    /// Exposes the single YUVDepth leaf of this node.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        #region R3/Compression/MOV(Apple ProRes 422 LT)/Video/YUVDepth
                        /// <summary>
                        /// Fully qualified enum name, because the nested class YUVDepth shadows it
                        /// within Video.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        }
                        #endregion
                    }
                    
                    #region R3/Compression/MOV(Apple ProRes 422 LT)/Video/YUVDepth
                    /// <summary>
                    /// Leaf setting under the LT path, converting between the stored string and the
                    /// YUVDepth enum.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// The only thing separating this leaf from its ProRes 422 counterpart in
                        /// the store.
                        /// </summary>
                        public static string Key = "R3/Compression/MOV(Apple ProRes 422 LT)/Video/YUVDepth";

                        #region Defined Values
                        /// <summary>
                        /// The same two strings, "8" and "10", as the other YUVDepth tables; a
                        /// value outside them fails TypeValue.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
					    
					    	{{ Third.Config.YUVDepth._8    , "8" },{ Third.Config.YUVDepth._10   , "10" },
                        };
                        #endregion

                        /// <summary>
                        /// Level 100, as for every setting here.
                        /// </summary>
                        public static int SettingLevel = 100;

                        #region StringValue
                        /// <summary>
                        /// Raw string, fetched fresh on every read.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        #endregion

                        #region Item
                        /// <summary>
                        /// Not shown in debugger windows, so inspecting the class does not reach
                        /// the store.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        #endregion

                        #region Candidates
                        /// <summary>
                        /// Candidates come from the store item and may include strings this table
                        /// cannot parse.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        #endregion

                        #region TryParse(..)
                        /// <summary>
                        /// Exact, case-sensitive match against "8" or "10". Failure returns false
                        /// with key set to _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Assigned first so the out parameter is valid on the early return.
                            key = Third.Config.YUVDepth._8;
                            // Null and unlisted strings both stop here.
                            if (!_table.ContainsValue(value)) return false;
                            // Guaranteed to find the pair that the previous check confirmed.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        #endregion

                        #region TypeValue
                        /// <summary>
                        /// Throws InvalidOperationException on an unparsable string instead of
                        /// yielding _8.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            // The message fetches Value again from the store.
                            get { Third.Config.YUVDepth d; if (TryParse(Value, out d)) return d; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                        }
                        #endregion

                        #region SetValue(..)
                        /// <summary>
                        /// Stores ToAlias of the enum; reading it back needs that text to be "8" or
                        /// "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Raw write with no table check.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Keeps null as null and stores other strings as given.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        #endregion

                        #region GetAccessor()
                        /// <summary>
                        /// Creates the leaf accessor directly, skipping the group chain.
                        /// </summary>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion

                #region R3/Compression/MOV(Apple ProRes 422 LT)/Audio
                /// <summary>
                /// Audio node of the LT branch with one Format leaf.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Prefix of the Format key below.
                    /// </summary>
                    public static string Key = "R3/Compression/MOV(Apple ProRes 422 LT)/Audio";

                    /// <summary>
                    /// Looked up anew on each read.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    #region GetAccessor()
                    /// <summary>
                    /// Fresh accessor each call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    #endregion

                    /// <summary>
                    /// Typed view exposing the Format leaf.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        #region R3/Compression/MOV(Apple ProRes 422 LT)/Audio/Format
                        /// <summary>
                        /// Pairs the Format class with DefaultAudioFormat.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format
                        {
                            get { return new Accessor<Format, DefaultAudioFormat>(); }
                        }
                        #endregion
                    }
                    
                    #region R3/Compression/MOV(Apple ProRes 422 LT)/Audio/Format
                    /// <summary>
                    /// Leaf that converts between the stored string and DefaultAudioFormat.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Path under the LT branch; lookups in this class use it.
                        /// </summary>
                        public static string Key = "R3/Compression/MOV(Apple ProRes 422 LT)/Audio/Format";

                        #region Defined Values
                        /// <summary>
                        /// The same two strings as the other audio tables: "24bit8ch" and
                        /// "24bit16ch".
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
					    
					    	{{ DefaultAudioFormat._24bit8ch, "24bit8ch" },{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                        #endregion

                        /// <summary>
                        /// Level 100.
                        /// </summary>
                        public static int SettingLevel = 100;

                        #region StringValue
                        /// <summary>
                        /// Raw stored string, unchecked.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        #endregion

                        #region Item
                        /// <summary>
                        /// Kept out of debugger displays.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        #endregion

                        #region Candidates
                        /// <summary>
                        /// Candidates are read from the store item on every access.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        #endregion

                        #region TryParse(..)
                        /// <summary>
                        /// Returns false and _24bit8ch for null or any string not exactly in the
                        /// table.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // This default is also what a failed parse returns.
                            key = DefaultAudioFormat._24bit8ch;
                            // A linear search by value.
                            if (!_table.ContainsValue(value)) return false;
                            // Always finds a pair because the check above passed.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        #endregion

                        #region TypeValue
                        /// <summary>
                        /// Throws InvalidOperationException on strings the table lacks.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            // Value is read twice: once to parse and once for the message.
                            get { DefaultAudioFormat d; if (TryParse(Value, out d)) return d; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                        }
                        #endregion

                        #region SetValue(..)
                        /// <summary>
                        /// Stores the enum's alias text.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Stores any string, or null, as given.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // ToString on a string yields that same string.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        #endregion

                        #region GetAccessor()
                        /// <summary>
                        /// Direct leaf accessor.
                        /// </summary>
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion

            #region R3/Compression/MOV(Apple ProRes 422 Proxy)
            /// <summary>
            /// Branch for the "MOV(Apple ProRes 422 Proxy)" path. It is structured exactly like the
            /// LT branch, with identical tables, fallbacks and exceptions, and differs only in the
            /// path prefix of each Key.
            /// </summary>
            public class MOV_Apple_ProRes_422_Proxy_
            {
                /// <summary>
                /// Root prefix for every nested key in this branch.
                /// </summary>
                public static string Key = "R3/Compression/MOV(Apple ProRes 422 Proxy)";

                /// <summary>
                /// A fresh store lookup per read.
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                #region GetAccessor()
                /// <summary>
                /// Static entry to the accessor chain.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
                #endregion

                /// <summary>
                /// Stateless; child accessors are built on each property read.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MOV_Apple_ProRes_422_Proxy_>
                {
                    #region R3/Compression/MOV(Apple ProRes 422 Proxy)/Video
                    /// <summary>
                    /// New Video accessor per read.
                    /// </summary>
                    public Video.GroupAccessor Video
                    {
                        get { return new Video.GroupAccessor(); }
                    }
                    #endregion

                    #region R3/Compression/MOV(Apple ProRes 422 Proxy)/Audio
                    /// <summary>
                    /// New Audio accessor per read.
                    /// </summary>
                    public Audio.GroupAccessor Audio
                    {
                        get { return new Audio.GroupAccessor(); }
                    }
                    #endregion
                }

                #region R3/Compression/MOV(Apple ProRes 422 Proxy)/Video
                /// <summary>
                /// Video node with the YUVDepth leaf.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Must prefix the leaf key below.
                    /// </summary>
                    public static string Key = "R3/Compression/MOV(Apple ProRes 422 Proxy)/Video";

                    /// <summary>
                    /// Not cached.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    #region GetAccessor()
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    #endregion

                    /// <summary>
                    /// Exposes YUVDepth through the generic Accessor.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        #region R3/Compression/MOV(Apple ProRes 422 Proxy)/Video/YUVDepth
                        /// <summary>
                        /// Qualified enum, because of the nested class with the same name.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        }
                        #endregion
                    }
                    
                    #region R3/Compression/MOV(Apple ProRes 422 Proxy)/Video/YUVDepth
                    /// <summary>
                    /// Proxy-path YUVDepth leaf.
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Leaf key in the store.
                        /// </summary>
                        public static string Key = "R3/Compression/MOV(Apple ProRes 422 Proxy)/Video/YUVDepth";

                        #region Defined Values
                        /// <summary>
                        /// Accepts only "8" and "10".
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
					    
					    	{{ Third.Config.YUVDepth._8    , "8" },{ Third.Config.YUVDepth._10   , "10" },
                        };
                        #endregion

                        public static int SettingLevel = 100;

                        #region StringValue
                        /// <summary>
                        /// Fetched on each read.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        #endregion

                        #region Item
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        #endregion

                        #region Candidates
                        /// <summary>
                        /// Candidates from the store, not this table.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        #endregion

                        #region TryParse(..)
                        /// <summary>
                        /// For example, "8" yields _8 and true, while "8 " with a trailing space
                        /// yields false and also leaves _8, so only the return value distinguishes
                        /// them.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        #endregion

                        #region TypeValue
                        /// <summary>
                        /// Throws InvalidOperationException if the stored text is not "8" or "10".
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get { Third.Config.YUVDepth d; if (TryParse(Value, out d)) return d; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                        }
                        #endregion

                        #region SetValue(..)
                        /// <summary>
                        /// Writes the alias text of the enum.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Unchecked string write; null stays null.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value == null ? null : value.ToString();
                        }
                        #endregion

                        #region GetAccessor()
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion

                #region R3/Compression/MOV(Apple ProRes 422 Proxy)/Audio
                /// <summary>
                /// Audio node with the Format leaf.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Prefix of the Format key.
                    /// </summary>
                    public static string Key = "R3/Compression/MOV(Apple ProRes 422 Proxy)/Audio";

                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    #region GetAccessor()
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    #endregion

                    /// <summary>
                    /// Exposes Format as DefaultAudioFormat.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        #region R3/Compression/MOV(Apple ProRes 422 Proxy)/Audio/Format
                        public Accessor<Format, DefaultAudioFormat> Format
                        {
                            get { return new Accessor<Format, DefaultAudioFormat>(); }
                        }
                        #endregion
                    }
                    
                    #region R3/Compression/MOV(Apple ProRes 422 Proxy)/Audio/Format
                    /// <summary>
                    /// Proxy-path audio leaf.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Path this leaf reads and writes.
                        /// </summary>
                        public static string Key = "R3/Compression/MOV(Apple ProRes 422 Proxy)/Audio/Format";

                        #region Defined Values
                        /// <summary>
                        /// The same two accepted strings as the other audio leaves.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
					    
					    	{{ DefaultAudioFormat._24bit8ch, "24bit8ch" },{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
                        };
                        #endregion

                        public static int SettingLevel = 100;

                        #region StringValue
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        #endregion

                        #region Item
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        #endregion

                        #region Candidates
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        #endregion

                        #region TryParse(..)
                        /// <summary>
                        /// Exact match only; failure gives false and _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        #endregion

                        #region TypeValue
                        /// <summary>
                        /// Throws InvalidOperationException on unlisted text.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get { DefaultAudioFormat d; if (TryParse(Value, out d)) return d; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                        }
                        #endregion

                        #region SetValue(..)
                        /// <summary>
                        /// Stores the alias string.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Stores text unchecked.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value == null ? null : value.ToString();
                        }
                        #endregion

                        #region GetAccessor()
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion

            #region R3/Compression/MXF(XAVC 4K Intra Class480 CBG)
            public partial class MXF_XAVC_4K_Intra_Class480_CBG_
            {
                /// <summary>
                /// Root key of the MXF branch; the Video and Audio keys extend it.
                /// </summary>
                public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 CBG)";

                /// <summary>
                /// Resolved through Util on each read.
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                #region GetAccessor()
                /// <summary>
                /// Static entry to this branch's accessor chain.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
                #endregion

                /// <summary>
                /// Stateless root accessor with Video and Audio children.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XAVC_4K_Intra_Class480_CBG_>
                {
                    #region R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video
                    /// <summary>
                    /// Fresh Video accessor per read.
                    /// </summary>
                    public Video.GroupAccessor Video
                    {
                        get { return new Video.GroupAccessor(); }
                    }
                    #endregion

                    #region R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Audio
                    /// <summary>
                    /// Fresh Audio accessor per read.
                    /// </summary>
                    public Audio.GroupAccessor Audio
                    {
                        get { return new Audio.GroupAccessor(); }
                    }
                    #endregion
                }

                #region R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video
                public partial class Video
                {
                    /// <summary>
                    /// Prefix for the Format, YUVDepth, ScalingMethod and Quality leaves reached
                    /// from this node.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video";

                    /// <summary>
                    /// Not cached.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    #region GetAccessor()
                    /// <summary>
                    /// Returns a new accessor exposing this node's four leaves.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    #endregion

                    /// <summary>
                    /// Its four properties each pair a nested setting class with a value type for
                    /// the generic Accessor.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        #region R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/Format
                        /// <summary>
                        /// Format maps to VideoFormatDci through the table below.
                        /// </summary>
                        public Accessor<Format, VideoFormatDci> Format
                        {
                            get { return new Accessor<Format, VideoFormatDci>(); }
                        }
                        #endregion

                        #region R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/YUVDepth
                        /// <summary>
                        /// Qualified enum name, since the nested YUVDepth class shadows it.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth
                        {
                            get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        }
                        #endregion

                        #region R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/ScalingMethod
                        /// <summary>
                        /// Also qualified, because the nested class ScalingMethod shares the enum's
                        /// simple name.
                        /// </summary>
                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                        {
                            get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
                        }
                        #endregion

                        #region R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/Quality
                        /// <summary>
                        /// Pairs the nested Quality class with XavcQuality.
                        /// </summary>
                        public Accessor<Quality, XavcQuality> Quality
                        {
                            get { return new Accessor<Quality, XavcQuality>(); }
                        }
                        #endregion
                    }
                    
                    #region R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/Format
                    /// <summary>
                    /// Leaf for the video format string, converted to VideoFormatDci.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Store path for this leaf.
                        /// </summary>
                        public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/Format";

                        #region Defined Values
                        /// <summary>
                        /// Six entries, all 4096x2160, differing only in frame-rate text. The enum
                        /// names drop the dot, so _4096x2160_2997p is stored as "4096x2160 29.97p".
                        /// </summary>
                        private static Dictionary<VideoFormatDci, string> _table = new Dictionary<VideoFormatDci, string>
					    
					    	{{ VideoFormatDci._4096x2160_5994p, "4096x2160 59.94p" },{ VideoFormatDci._4096x2160_50p, "4096x2160 50p" },{ VideoFormatDci._4096x2160_2997p, "4096x2160 29.97p" },{ VideoFormatDci._4096x2160_25p, "4096x2160 25p" },{ VideoFormatDci._4096x2160_24p, "4096x2160 24p" },{ VideoFormatDci._4096x2160_2398p, "4096x2160 23.98p" },
                        };
                        #endregion

                        /// <summary>
                        /// Level 100, as elsewhere in this file.
                        /// </summary>
                        public static int SettingLevel = 100;

                        #region StringValue
                        /// <summary>
                        /// Raw text, looked up on each read.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        #endregion

                        #region Item
                        /// <summary>
                        /// Hidden from debugger views.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        #endregion

                        #region Candidates
                        /// <summary>
                        /// Candidates come from the store item.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        #endregion

                        #region TryParse(..)
                        /// <summary>
                        /// For example, "4096x2160 25p" yields _4096x2160_25p, while "4096x2160
                        /// 29.97P" or "4096x2160 30p" fail and return _4096x2160_5994p with false.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatDci key)
                        {
                            // The first table entry doubles as the failure value, so callers must
                            // check the result.
                            key = VideoFormatDci._4096x2160_5994p;
                            // Exact text, including the space and the lowercase p, is required.
                            if (!_table.ContainsValue(value)) return false;
                            // Certain to match after the check.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        #endregion

                        #region TypeValue
                        /// <summary>
                        /// Throws InvalidOperationException for any text not among the six.
                        /// </summary>
                        public static VideoFormatDci TypeValue
                        {
                            // Re-reads Value for the message.
                            get { VideoFormatDci d; if (TryParse(Value, out d)) return d; throw new global::System.InvalidOperationException("No typed value for " + Value); }
                        }
                        #endregion

                        #region SetValue(..)
                        /// <summary>
                        /// Writes the enum's alias; reading it back requires it to equal one of the
                        /// six strings.
                        /// </summary>
                        public static void SetValue(VideoFormatDci value)
                        {
                            Item.Value = value.ToAlias();
                        }
                        /// <summary>
                        /// Unchecked write; an unlisted format makes TypeValue throw later.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Null stays null; other strings are stored unchanged.
                            Item.Value = value == null ? null : value.ToString();
                        }
                        #endregion

                        #region GetAccessor()
                        /// <summary>
                        /// Direct leaf accessor, bypassing the group.
                        /// </summary>
                        public static Accessor<Format, VideoFormatDci> GetAccessor()
                        {
                            return new Accessor<Format, VideoFormatDci>();
                        }
                        #endregion
                    }
                    #endregion

                    #region R3/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/YUVDepth
                    public partial class YUVDepth
                    {
                        #region StringValue
                        /// <summary>
                        /// Raw text under this class's Key, fetched on each read.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        #endregion

                        #region Item
                        /// <summary>
                        /// Hidden from debugger windows so that inspection does not query the
                        /// store.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion

            #region Restore Warnings
            #pragma warning restore 1591
            #endregion
        }
    }
}

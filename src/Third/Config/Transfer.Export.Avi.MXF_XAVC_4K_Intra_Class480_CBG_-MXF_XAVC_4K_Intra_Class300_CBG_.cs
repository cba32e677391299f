/*
 * Typed wrappers over string-valued configuration entries for several export profiles. Each leaf
 * setting class pairs a slash-separated Key with a private table from enum members to the text
 * held in the store. It reads and writes that text through Cytaria.Config.Config.Util and converts
 * between text and enum with TryParse and TypeValue. Group classes expose their own Key and the
 * Group it resolves to, and their GroupAccessor properties hand out a new Accessor for each child.
 * Nothing is cached: Value, Item, Candidates and Group go back to the store by Key on every
 * access.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class MXF_XAVC_4K_Intra_Class480_CBG_
                {
                    public partial class Video
                    {
                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Store path for this setting. The profile segment keeps the
                            /// parentheses and spaces that the class name turns into underscores,
                            /// so this string, not the type name, is what has to match the store.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 CBG)/Video/ScalingMethod";
                            /// <summary>
                            /// Public and writable, like Key. Every leaf here that declares a level
                            /// sets it to 100.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Alias table, one entry per accepted member. TryParse searches its
                            /// values, so only "Bars", "Crop" and "Stretch" parse. The aliases must
                            /// stay distinct for the reverse lookup to pick a single member.
                            /// </summary>
                            private static Dictionary<global::Third.Config.ScalingMethod, string> _table = new Dictionary<global::Third.Config.ScalingMethod, string>{{Third.Config.ScalingMethod.Bars,"Bars"},{Third.Config.ScalingMethod.Crop,"Crop"},{Third.Config.ScalingMethod.Stretch,"Stretch"}};

                            /// <summary>
                            /// Maps stored text back to the enum by searching the table's values.
                            /// Matching is ordinal and case-sensitive, so "Crop" yields
                            /// ScalingMethod.Crop while "crop" returns false. A null argument also
                            /// returns false, because no value in the table is null.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                // The out parameter has to be assigned on every path. On failure
                                // the caller receives the enum's default, so success must be
                                // judged from the return value, not from key.
                                key = default(Third.Config.ScalingMethod);

                                // ContainsValue scans the values linearly. Returning here keeps
                                // FirstOrDefault from handing back a default pair for unknown
                                // text.
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                // A second scan finds the matching pair. Since the aliases are
                                // distinct it is the only match: "Stretch" lands on {Stretch,
                                // "Stretch"} and its Key is returned.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Parses the current stored text on every get. A stored "Fit" is not
                            /// in the table, so the getter throws InvalidOperationException with
                            /// the message "No typed value for Fit".
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod value;
                                    // Value is read once for parsing and again to build the
                                    // message, so the message shows whatever the store returns on
                                    // the second read.
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Stores whatever ToAlias produces for the member. TypeValue can read
                            /// it back only if that text is one of the table's values.
                            /// </summary>
                            public static void SetValue(global::Third.Config.ScalingMethod value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Stores the text exactly as given, with no check against _table. A
                            /// value outside the table is accepted here and fails only later, when
                            /// TypeValue is read.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// Each call builds a new Accessor typed by this setting class and its
                            /// enum; no instance is shared between calls.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_CBG_.Video.ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_CBG_.Video.ScalingMethod, global::Third.Config.ScalingMethod>();
                            }
                        }

                        /// <summary>
                        /// Video quality for the Class480 CBG profile, with its own Value, Item and
                        /// Candidates alongside parsing and writing.
                        /// </summary>
                        public class Quality
                        {
                            /// <summary>
                            /// Path differs from the ScalingMethod key above only in its last
                            /// segment.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 CBG)/Video/Quality";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three accepted aliases: "HiSpeed", "Normal" and "Fine".
                            /// </summary>
                            private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>{{XavcQuality.HiSpeed,"HiSpeed"},{XavcQuality.Normal,"Normal"},{XavcQuality.Fine,"Fine"}};

                            /// <summary>
                            /// Fetches the stored text for Key from the store on each get.
                            /// TypeValue parses this text.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Hidden from debugger variable windows. Each get resolves the item by
                            /// Key again, and both SetValue overloads write through it.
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
                            /// Comes from the store item, not from _table. The list offered here
                            /// matches what TryParse accepts only if the store defines the same
                            /// strings.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Example: "Fine" sets key to XavcQuality.Fine and returns true, while
                            /// "fine" or an empty string returns false with key left at default.
                            /// </summary>
                            public static bool TryParse(string value, out XavcQuality key)
                            {
                                key = default(XavcQuality);

                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException for any stored text outside the
                            /// three quality aliases; otherwise it returns the matching
                            /// XavcQuality.
                            /// </summary>
                            public static XavcQuality TypeValue
                            {
                                get
                                {
                                    XavcQuality value;
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// The doubled semicolon is only an empty statement. The write stores
                            /// ToAlias output for the given quality.
                            /// </summary>
                            public static void SetValue(XavcQuality value)
                            {
                                Item.Value =  value.ToAlias();;
                            }

                            /// <summary>
                            /// Raw write: "Best" would be stored as is and would make TypeValue
                            /// throw on the next read.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value =  value;;
                            }

                            /// <summary>
                            /// New typed accessor per call, bound to this Quality class and
                            /// XavcQuality.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_CBG_.Video.Quality, XavcQuality> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_CBG_.Video.Quality, XavcQuality>();
                            }
                        }
                    }

                    /// <summary>
                    /// Audio group of the Class480 CBG profile. It carries only a group Key and a
                    /// single Format setting.
                    /// </summary>
                    public class Audio
                    {
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 CBG)/Audio";

                        /// <summary>
                        /// Resolves the group for Key on every get; no instance is kept.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Returns a new GroupAccessor each call.
                        /// </summary>
                        public static Audio.GroupAccessor GetAccessor()
                        {
                            return new Audio.GroupAccessor();
                        }

                        /// <summary>
                        /// Typed view over the Audio group that exposes its one child setting.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                        {
                            /// <summary>
                            /// In type position, Format names the sibling setting class, not this
                            /// property, because type-name lookup ignores properties. Each get
                            /// returns a new Accessor.
                            /// </summary>
                            public Accessor<Format, DefaultAudioFormat> Format
                            {
                                get { return new Accessor<Format, DefaultAudioFormat>(); }
                            }
                        }

                        /// <summary>
                        /// Audio format setting for the Class480 CBG profile.
                        /// </summary>
                        public class Format
                        {
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 CBG)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two aliases. The enum members start with an underscore because a C#
                            /// identifier cannot begin with a digit, so "24bit16ch" maps to
                            /// DefaultAudioFormat._24bit16ch.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>{{DefaultAudioFormat._24bit8ch,"24bit8ch"},{DefaultAudioFormat._24bit16ch,"24bit16ch"}};

                            /// <summary>
                            /// Stored audio format text, looked up by Key on each get.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Store item for the audio format; both SetValue overloads assign its
                            /// Value.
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
                            /// Candidate strings as the store item reports them, independent of the
                            /// two-entry table.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Example: "24bit8ch" returns true with _24bit8ch, while "24bit 8ch"
                            /// with a space returns false.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                key = default(DefaultAudioFormat);

                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Fails with InvalidOperationException unless the stored text is
                            /// "24bit8ch" or "24bit16ch".
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat value;
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Typed write through ToAlias.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value)
                            {
                                Item.Value =  value.ToAlias();;
                            }

                            /// <summary>
                            /// Untyped write; the text is not validated against the two aliases.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value =  value;;
                            }

                            /// <summary>
                            /// New accessor bound to this Audio.Format class and
                            /// DefaultAudioFormat.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_CBG_.Audio.Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_CBG_.Audio.Format, DefaultAudioFormat>();
                            }
                        }
                    }
                }

                /// <summary>
                /// Class480 VBR profile. It mirrors the CBG profile's layout, with a group Key,
                /// Group, and a GroupAccessor that reaches the Video and Audio subgroups.
                /// </summary>
                public class MXF_XAVC_4K_Intra_Class480_VBR_
                {
                    /// <summary>
                    /// Differs from the CBG profile path only in the word inside the parentheses.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 VBR)";

                    /// <summary>
                    /// Group resolved from the profile Key on every access.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// New profile-level accessor per call.
                    /// </summary>
                    public static MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor GetAccessor()
                    {
                        return new MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor();
                    }

                    /// <summary>
                    /// Entry point for walking the profile: Video and Audio each return a new child
                    /// GroupAccessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_4K_Intra_Class480_VBR_>
                    {
                        /// <summary>
                        /// The type Video.GroupAccessor resolves to the nested Video class, even
                        /// though this property has the same name.
                        /// </summary>
                        public Video.GroupAccessor Video
                        {
                            get { return new Video.GroupAccessor(); }
                        }

                        public Audio.GroupAccessor Audio
                        {
                            get { return new Audio.GroupAccessor(); }
                        }
                    }

                    /// <summary>
                    /// Video subgroup of the VBR profile, holding Format, ScalingMethod and
                    /// Quality.
                    /// </summary>
                    public class Video
                    {
                        /// <summary>
                        /// Group path; each child setting's Key extends it by one segment.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 VBR)/Video";

                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Returns a new Video.GroupAccessor.
                        /// </summary>
                        public static Video.GroupAccessor GetAccessor()
                        {
                            return new Video.GroupAccessor();
                        }

                        /// <summary>
                        /// Three typed accessors, one per video setting, each created anew on every
                        /// get.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Video>
                        {
                            public Accessor<Format, VideoFormatDci> Format
                            {
                                get { return new Accessor<Format, VideoFormatDci>(); }
                            }

                            public Accessor<ScalingMethod, global::Third.Config.ScalingMethod> ScalingMethod
                            {
                                get { return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>(); }
                            }

                            public Accessor<Quality, XavcQuality> Quality
                            {
                                get { return new Accessor<Quality, XavcQuality>(); }
                            }
                        }

                        /// <summary>
                        /// Video format setting for the VBR profile.
                        /// </summary>
                        public class Format
                        {
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 VBR)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Six aliases, all 4096x2160 with different frame rates. The aliases
                            /// contain a space and a dot while the enum names drop them, so
                            /// "4096x2160 59.94p" maps to _4096x2160_5994p.
                            /// </summary>
                            private static Dictionary<VideoFormatDci, string> _table = new Dictionary<VideoFormatDci, string>{{VideoFormatDci._4096x2160_5994p,"4096x2160 59.94p"},{VideoFormatDci._4096x2160_50p,"4096x2160 50p"},{VideoFormatDci._4096x2160_2997p,"4096x2160 29.97p"},{VideoFormatDci._4096x2160_25p,"4096x2160 25p"},{VideoFormatDci._4096x2160_24p,"4096x2160 24p"},{VideoFormatDci._4096x2160_2398p,"4096x2160 23.98p"}};

                            /// <summary>
                            /// Stored format text, read by Key on each get.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Store item for the format entry, hidden from debugger variable
                            /// windows.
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
                            /// Candidate strings supplied by the store item rather than built from
                            /// the table.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Example: "4096x2160 29.97p" returns true with _4096x2160_2997p.
                            /// "4096x2160 29.97P" or "4096x2160 30p" returns false, because
                            /// matching is exact.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatDci key)
                            {
                                key = default(VideoFormatDci);

                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException when the stored text is none of the
                            /// six format aliases.
                            /// </summary>
                            public static VideoFormatDci TypeValue
                            {
                                get
                                {
                                    VideoFormatDci value;
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Stores ToAlias output for the chosen format.
                            /// </summary>
                            public static void SetValue(VideoFormatDci value)
                            {
                                Item.Value =  value.ToAlias();;
                            }

                            /// <summary>
                            /// Stores the text unchanged.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value =  value;;
                            }

                            /// <summary>
                            /// New accessor per call for the VBR Video.Format setting.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Format, VideoFormatDci> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Format, VideoFormatDci>();
                            }
                        }

                        /// <summary>
                        /// Scaling method for the VBR profile, declared in full within a single
                        /// class body.
                        /// </summary>
                        public class ScalingMethod
                        {
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 VBR)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same three aliases as the CBG profile's scaling table.
                            /// </summary>
                            private static Dictionary<global::Third.Config.ScalingMethod, string> _table = new Dictionary<global::Third.Config.ScalingMethod, string>{{Third.Config.ScalingMethod.Bars,"Bars"},{Third.Config.ScalingMethod.Crop,"Crop"},{Third.Config.ScalingMethod.Stretch,"Stretch"}};

                            /// <summary>
                            /// Stored scaling text for the VBR key.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Item that both SetValue overloads write into.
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
                            /// The store item's candidate list for this key.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Example: "Bars" returns true with ScalingMethod.Bars, while " Bars"
                            /// with a leading space fails.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                key = default(Third.Config.ScalingMethod);

                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws for any stored text other than "Bars", "Crop" or "Stretch".
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod value;
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// The global:: qualifier selects the top-level ScalingMethod enum
                            /// instead of this nested class of the same name.
                            /// </summary>
                            public static void SetValue(global::Third.Config.ScalingMethod value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Stores the text unchanged, without a table check.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// Returns a new accessor per call.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_VBR_.Video.ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_VBR_.Video.ScalingMethod, global::Third.Config.ScalingMethod>();
                            }
                        }

                        /// <summary>
                        /// Video quality for the VBR profile.
                        /// </summary>
                        public class Quality
                        {
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 VBR)/Video/Quality";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same three quality aliases as the CBG profile.
                            /// </summary>
                            private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>{{XavcQuality.HiSpeed,"HiSpeed"},{XavcQuality.Normal,"Normal"},{XavcQuality.Fine,"Fine"}};

                            /// <summary>
                            /// Stored quality text, fetched by Key each time.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Store item that receives quality writes.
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
                            /// Candidates reported by the store item.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Example: "Normal" returns true with XavcQuality.Normal, while
                            /// "NORMAL" returns false.
                            /// </summary>
                            public static bool TryParse(string value, out XavcQuality key)
                            {
                                key = default(XavcQuality);

                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException unless the stored text is one of
                            /// the three quality aliases.
                            /// </summary>
                            public static XavcQuality TypeValue
                            {
                                get
                                {
                                    XavcQuality value;
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Typed write via ToAlias.
                            /// </summary>
                            public static void SetValue(XavcQuality value)
                            {
                                Item.Value =  value.ToAlias();;
                            }

                            /// <summary>
                            /// Raw write.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value =  value;;
                            }

                            /// <summary>
                            /// Accessor for the VBR Video.Quality setting.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Quality, XavcQuality> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Quality, XavcQuality>();
                            }
                        }
                    }

                    /// <summary>
                    /// Audio subgroup of the VBR profile, with a single Format setting.
                    /// </summary>
                    public class Audio
                    {
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 VBR)/Audio";

                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// New Audio.GroupAccessor per call.
                        /// </summary>
                        public static Audio.GroupAccessor GetAccessor()
                        {
                            return new Audio.GroupAccessor();
                        }

                        /// <summary>
                        /// Exposes only the Format accessor.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                        {
                            public Accessor<Format, DefaultAudioFormat> Format
                            {
                                get { return new Accessor<Format, DefaultAudioFormat>(); }
                            }
                        }

                        /// <summary>
                        /// Audio format for the VBR profile.
                        /// </summary>
                        public class Format
                        {
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class480 VBR)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same two aliases as the CBG profile's audio table.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>{{DefaultAudioFormat._24bit8ch,"24bit8ch"},{DefaultAudioFormat._24bit16ch,"24bit16ch"}};

                            /// <summary>
                            /// Stored audio text for the VBR key.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Store item for VBR audio format writes.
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
                            /// Candidates from the store item.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Example: "24bit16ch" returns true with _24bit16ch, while "24bit32ch"
                            /// returns false.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                key = default(DefaultAudioFormat);

                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws unless the stored text is "24bit8ch" or "24bit16ch".
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat value;
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Typed write via ToAlias.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value)
                            {
                                Item.Value =  value.ToAlias();;
                            }

                            /// <summary>
                            /// Raw write, unchecked against the table.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value =  value;;
                            }

                            /// <summary>
                            /// New accessor per call.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat>();
                            }
                        }
                    }
                }

                public partial class MXF_XAVC_4K_Intra_Class300_CBG_
                {
                    /// <summary>
                    /// Group path for the Class300 CBG profile.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 CBG)";

                    /// <summary>
                    /// Group looked up by Key on every get.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// New profile-level accessor per call.
                    /// </summary>
                    public static MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor GetAccessor()
                    {
                        return new MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor();
                    }

                    /// <summary>
                    /// Walks the Class300 CBG profile into its Video and Audio subgroups.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_4K_Intra_Class300_CBG_>
                    {
                        public Video.GroupAccessor Video
                        {
                            get { return new Video.GroupAccessor(); }
                        }

                        public Audio.GroupAccessor Audio
                        {
                            get { return new Audio.GroupAccessor(); }
                        }
                    }

                    public partial class Video
                    {
                        /// <summary>
                        /// Video subgroup path; the child settings add one segment each.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 CBG)/Video";

                        /// <summary>
                        /// Group resolved from Key each time.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Returns a new Video.GroupAccessor.
                        /// </summary>
                        public static Video.GroupAccessor GetAccessor()
                        {
                            return new Video.GroupAccessor();
                        }

                        /// <summary>
                        /// Typed accessors for Format, ScalingMethod and Quality, each new on every
                        /// get.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Video>
                        {
                            public Accessor<Format, VideoFormatDci> Format
                            {
                                get { return new Accessor<Format, VideoFormatDci>(); }
                            }

                            public Accessor<ScalingMethod, global::Third.Config.ScalingMethod> ScalingMethod
                            {
                                get { return new Accessor<ScalingMethod, global::Third.Config.ScalingMethod>(); }
                            }

                            public Accessor<Quality, XavcQuality> Quality
                            {
                                get { return new Accessor<Quality, XavcQuality>(); }
                            }
                        }

                        /// <summary>
                        /// Video format setting for the Class300 CBG profile.
                        /// </summary>
                        public class Format
                        {
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 CBG)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same six 4096x2160 aliases as the Class480 VBR format table.
                            /// </summary>
                            private static Dictionary<VideoFormatDci, string> _table = new Dictionary<VideoFormatDci, string>{{VideoFormatDci._4096x2160_5994p,"4096x2160 59.94p"},{VideoFormatDci._4096x2160_50p,"4096x2160 50p"},{VideoFormatDci._4096x2160_2997p,"4096x2160 29.97p"},{VideoFormatDci._4096x2160_25p,"4096x2160 25p"},{VideoFormatDci._4096x2160_24p,"4096x2160 24p"},{VideoFormatDci._4096x2160_2398p,"4096x2160 23.98p"}};

                            /// <summary>
                            /// Stored format text for this profile's key.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Store item that receives format writes.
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
                            /// Candidate list taken from the store item.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Example: "4096x2160 24p" returns true with _4096x2160_24p, while
                            /// "4096x2160 23.976p" returns false.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatDci key)
                            {
                                key = default(VideoFormatDci);

                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }

                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException when the stored text is not one of
                            /// the six aliases.
                            /// </summary>
                            public static VideoFormatDci TypeValue
                            {
                                get
                                {
                                    VideoFormatDci value;
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Typed write via ToAlias.
                            /// </summary>
                            public static void SetValue(VideoFormatDci value)
                            {
                                Item.Value =  value.ToAlias();;
                            }

                            /// <summary>
                            /// Raw write.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value =  value;;
                            }

                            /// <summary>
                            /// New accessor for the Class300 CBG Video.Format setting.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Format, VideoFormatDci> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Format, VideoFormatDci>();
                            }
                        }

                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Reads this class's stored scaling text by its Key on each get.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Store item resolved by Key, hidden from debugger variable windows.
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
                            /// Candidate strings for scaling, as reported by the store item.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

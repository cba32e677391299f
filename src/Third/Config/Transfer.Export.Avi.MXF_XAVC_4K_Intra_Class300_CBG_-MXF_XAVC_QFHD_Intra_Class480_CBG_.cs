/*
 * Exposes the configuration settings of three export presets as nested static classes, each
 * binding one slash-separated key path to a shared config store and to a fixed table of
 * enum-to-text pairs. Reads go through Cytaria.Config.Config.Util: Value fetches the stored string
 * for Key, and TypeValue passes it to TryParse, which finds the text among the table's strings and
 * returns the matching enum member or throws. Writes go through Item.Value, either from an enum
 * via ToAlias or from raw text. Group classes hand out GroupAccessor objects whose properties
 * build one Accessor per child item, so a caller can walk from a preset down to a single setting.
 * None of these classes holds state beyond its static Key, SettingLevel and _table fields, so each
 * read and write goes to the store when it is called.
 */
using System;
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
                #region MXF(XAVC 4K Intra Class300 CBG) (Group)

                /// <summary>
                /// MXF(XAVC 4K Intra Class300 CBG)
                /// </summary>
                public partial class MXF_XAVC_4K_Intra_Class300_CBG_
                {
                    public partial class Video
                    {
                        #region ScalingMethod (Item) Enum

                        /// <summary>
                        /// Video/ScalingMethod
                        /// </summary>
                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Full ConfigKey object path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 CBG)/Video/ScalingMethod";

                            /// <summary>
                            /// Maps stored text back to a ScalingMethod by searching the values of
                            /// _table, not its keys, because the table is keyed by enum. The match
                            /// is exact and case-sensitive: "Crop" gives ScalingMethod.Crop and
                            /// true, while "crop", " Crop" or null give false. TypeValue depends on
                            /// this method, so a new enum member needs a table row before it can be
                            /// read back.
                            /// </summary>
                            public static bool TryParse(string value,out Third.Config.ScalingMethod key)
                            {
                                // The out parameter has to be set on every path. On failure the
                                // caller gets the enum's zero value, which is not a match, so the
                                // return value must be checked.
                                key = default(Third.Config.ScalingMethod);
                                // ContainsValue scans every pair, and this runs on each TypeValue
                                // read. A null argument finds no row because no table string is
                                // null, so the method returns false instead of throwing.
                                if (!_table.ContainsValue(value))
                                    return false;
                                // The ContainsValue check above guarantees that a pair exists, so
                                // FirstOrDefault never falls back to the default pair. If two
                                // members ever shared one string, the first pair in the
                                // dictionary's enumeration order would win.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed read of the current setting, converted from Value through
                            /// TryParse. There is no fallback: text outside the table, including
                            /// null, raises InvalidOperationException.
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod result;
                                    // On failure Value is read once for parsing and again for the
                                    // message, so the store is queried twice. Example: stored
                                    // "Fit" fails the lookup and throws "No typed value for Fit".
                                    // A null value gives "No typed value for ", because
                                    // concatenating null adds nothing.
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Stores the member's alias text through Item.Value. TypeValue can
                            /// read it back only if ToAlias produces exactly the string this member
                            /// has in _table.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Stores raw text without checking it against _table. A value such as
                            /// "Zoom" is accepted here but makes TypeValue throw later. Null is
                            /// stored as null. For a non-null string, ToString returns the same
                            /// string, so the text is written unchanged.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            /// <summary>
                            /// Get accessor for some one to set.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            {
                                // Each call creates a new Accessor bound to this item class and
                                // its enum type, so two calls never return the same object.
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }

                            /// <summary>
                            /// The setting's Level, used to decide if the setting is user-setting(0~99) or fix-setting(100~)
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// The only source of allowed text for this item: TryParse accepts
                            /// these three strings and nothing else. Because the dictionary is
                            /// keyed by enum, each member maps to one string. A repeated member in
                            /// the initializer would make Add throw when the class is first
                            /// initialized.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>()
                            {
                                { Third.Config.ScalingMethod.Bars,$"Bars"},
                                { Third.Config.ScalingMethod.Crop,$"Crop"},
                                { Third.Config.ScalingMethod.Stretch,$"Stretch"},
                            };
                        }

                        #endregion

                        #region Quality (Item) Enum

                        /// <summary>
                        /// Video/Quality
                        /// </summary>
                        public class Quality
                        {
                            /// <summary>
                            /// Full ConfigKey object path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 CBG)/Video/Quality";

                            /// <summary>
                            /// Get the Configuration object value(Mostly enum or string value).
                            /// </summary>
                            public static string Value
                            {
                                // Reads the stored text from the shared store on every access with
                                // no caching, so a value changed through Item shows up on the next
                                // read.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Get config object.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// The candidates of current item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Same exact-text reverse lookup as ScalingMethod, over three
                            /// XavcQuality rows: "Fine" gives XavcQuality.Fine and true, while
                            /// "FINE" or "Best" give false.
                            /// </summary>
                            public static bool TryParse(string value,out XavcQuality key)
                            {
                                // Preset so the out value is defined when the lookup fails.
                                key = default(XavcQuality);
                                // Membership is tested first so the search below is known to
                                // succeed.
                                if (!_table.ContainsValue(value))
                                    return false;
                                // The strings are distinct, so the first matching pair is the only
                                // one.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Converts the stored quality text to XavcQuality and throws
                            /// InvalidOperationException when the text is not HiSpeed, Normal or
                            /// Fine.
                            /// </summary>
                            public static XavcQuality TypeValue
                            {
                                get
                                {
                                    XavcQuality result;
                                    // Example: stored "Normal" parses to XavcQuality.Normal and is
                                    // returned. Stored "Standard" fails, and the exception message
                                    // embeds that text after a second read of Value.
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Writes the member's alias. The round trip through TypeValue holds
                            /// only when that alias equals the member's _table string.
                            /// </summary>
                            public static void SetValue(XavcQuality value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Writes any text, null included, without validation. The text is
                            /// checked only when TypeValue later parses it.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            /// <summary>
                            /// Get accessor for some one to set.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Quality, XavcQuality> GetAccessor()
                            {
                                // A new Accessor on each call, typed to this Quality class and
                                // XavcQuality.
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Quality, XavcQuality>();
                            }

                            /// <summary>
                            /// The setting's Level, used to decide if the setting is user-setting(0~99) or fix-setting(100~)
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Allowed quality text for this preset. The strings equal the enum
                            /// member names, so when a member is renamed, both the table row and
                            /// any stored text must change with it.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>()
                            {
                                { XavcQuality.HiSpeed,$"HiSpeed"},
                                { XavcQuality.Normal,$"Normal"},
                                { XavcQuality.Fine,$"Fine"},
                            };
                        }

                        #endregion
                    }
                    /// <summary>
                    /// Audio settings group of the 4K Class300 CBG preset. It has its own Key, so
                    /// Group resolves the audio subtree and not the preset root.
                    /// </summary>
                    public class Audio
                    {
                        /// <summary>
                        /// Full ConfigKey group path.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 CBG)/Audio";

                        /// <summary>
                        /// Looks the group up by Key on every access instead of keeping a
                        /// reference, so it reflects the store at the time of the call.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// Returns a new GroupAccessor each time. The accessor declares no fields
                        /// of its own.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Bundles typed accessors for the items under this group. Its only child
                        /// here is Format, typed to DefaultAudioFormat.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Audio>
                        {
                            /// <summary>
                            /// Builds a new Accessor on every get, so reading this property twice
                            /// gives two distinct objects.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat>(); } }
                        }
                        #region Format (Item) Enum

                        /// <summary>
                        /// Audio/Format
                        /// </summary>
                        public class Format
                        {
                            /// <summary>
                            /// Full ConfigKey object path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 CBG)/Audio/Format";

                            /// <summary>
                            /// Get the Configuration object value(Mostly enum or string value).
                            /// </summary>
                            public static string Value
                            {
                                // Raw stored text for the audio format. TypeValue and TryParse
                                // interpret it against _table.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Get config object.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// The candidates of current item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Exact reverse lookup over two rows: "24bit16ch" gives
                            /// DefaultAudioFormat._24bit16ch, while "24bit 16ch" with a space, or
                            /// "16ch", gives false.
                            /// </summary>
                            public static bool TryParse(string value,out DefaultAudioFormat key)
                            {
                                // On failure the out value stays at the enum's zero value.
                                key = default(DefaultAudioFormat);
                                // Checked before searching so the search below cannot miss.
                                if (!_table.ContainsValue(value))
                                    return false;
                                // Takes the key of the pair whose text equals the argument
                                // exactly.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed audio format. Throws InvalidOperationException when the stored
                            /// text matches neither row.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat result;
                                    // Example: stored "24bit8ch" returns
                                    // DefaultAudioFormat._24bit8ch, while stored "16bit2ch" throws
                                    // "No typed value for 16bit2ch".
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Stores the alias text of the chosen format through Item. It parses
                            /// back only if the alias matches the row text.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Raw write. TypeValue rejects text outside _table later, not here.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            /// <summary>
                            /// Get accessor for some one to set.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat> GetAccessor()
                            {
                                // New accessor bound to this Format class and DefaultAudioFormat.
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat>();
                            }

                            /// <summary>
                            /// The setting's Level, used to decide if the setting is user-setting(0~99) or fix-setting(100~)
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Only two formats are accepted for this preset. The member names
                            /// start with an underscore because a C# identifier cannot start with a
                            /// digit, while the stored text has no underscore.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>()
                            {
                                { DefaultAudioFormat._24bit8ch,$"24bit8ch"},
                                { DefaultAudioFormat._24bit16ch,$"24bit16ch"},
                            };
                        }

                        #endregion
                    }
                }

                #endregion

                #region MXF(XAVC 4K Intra Class300 VBR) (Group)

                /// <summary>
                /// MXF(XAVC 4K Intra Class300 VBR)
                /// </summary>
                public class MXF_XAVC_4K_Intra_Class300_VBR_
                {
                    /// <summary>
                    /// Full ConfigKey group path.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 VBR)";

                    /// <summary>
                    /// Resolves the VBR preset's root group from Key on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    /// <summary>
                    /// Entry point for walking this preset: the returned accessor exposes the Video
                    /// and Audio sub-accessors.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    /// <summary>
                    /// Root accessor for the VBR preset. Its two properties lead to the Video and
                    /// Audio group accessors, and each of those leads to item accessors.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<MXF_XAVC_4K_Intra_Class300_VBR_>
                    {
                        /// <summary>
                        /// Creates a new Video group accessor on each get. A chain such as
                        /// GetAccessor().Video.Quality builds three new objects.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.GroupAccessor Video { get { return new Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.GroupAccessor(); } }
                        /// <summary>
                        /// Likewise creates a new Audio group accessor each time.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.GroupAccessor Audio { get { return new Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.GroupAccessor(); } }
                    }
                    /// <summary>
                    /// Video settings of the VBR preset. It holds three items, Format,
                    /// ScalingMethod and Quality, each keyed under this group's path.
                    /// </summary>
                    public class Video
                    {
                        /// <summary>
                        /// Full ConfigKey group path.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 VBR)/Video";

                        /// <summary>
                        /// Fetches the video group by Key whenever it is read.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// New group accessor over the three video items.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Each property pairs an item class with its enum, so the Accessor's type
                        /// arguments tie the key path to the value type at compile time.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Video>
                        {
                            /// <summary>
                            /// Format uses VideoFormatDci, the list of 4096-wide frame formats.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci> Format { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci>(); } }
                            /// <summary>
                            /// The enum is written as Third.Config.ScalingMethod because, inside
                            /// this nested class, the bare name would resolve to the enclosing
                            /// Video.ScalingMethod class, which takes precedence over the namespace
                            /// type.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                            /// <summary>
                            /// Quality accessor typed to XavcQuality.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality> Quality { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality>(); } }
                        }
                        #region Format (Item) Enum

                        /// <summary>
                        /// Video/Format
                        /// </summary>
                        public class Format
                        {
                            /// <summary>
                            /// Full ConfigKey object path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 VBR)/Video/Format";

                            /// <summary>
                            /// Get the Configuration object value(Mostly enum or string value).
                            /// </summary>
                            public static string Value
                            {
                                // Stored frame-format text, read from the store on each access.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Get config object.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// The candidates of current item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Reverse lookup over six DCI rows: "4096x2160 29.97p" gives
                            /// VideoFormatDci._4096x2160_2997p, while "4096x2160 30p" or "4096x2160
                            /// 29.97P" gives false because only exact text counts.
                            /// </summary>
                            public static bool TryParse(string value,out VideoFormatDci key)
                            {
                                // Zero value on failure.
                                key = default(VideoFormatDci);
                                // Tested first so the search below finds a row.
                                if (!_table.ContainsValue(value))
                                    return false;
                                // Picks the enum key whose row text matches.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed frame format. Throws InvalidOperationException for text
                            /// outside the six rows.
                            /// </summary>
                            public static VideoFormatDci TypeValue
                            {
                                get
                                {
                                    VideoFormatDci result;
                                    // Example: stored "4096x2160 50p" returns
                                    // VideoFormatDci._4096x2160_50p. Stored "3840x2160 50p"
                                    // throws, because that text is not in this table.
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Writes the format's alias. For the value to parse again, the alias
                            /// must equal the row text, such as "4096x2160 24p".
                            /// </summary>
                            public static void SetValue(VideoFormatDci value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Unchecked write of raw text. Null is stored as null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            /// <summary>
                            /// Get accessor for some one to set.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci> GetAccessor()
                            {
                                // New accessor typed to this Format class and VideoFormatDci.
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci>();
                            }

                            /// <summary>
                            /// The setting's Level, used to decide if the setting is user-setting(0~99) or fix-setting(100~)
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Accepted frame formats for this preset. The text keeps a space and a
                            /// dot ("59.94p") where the member names drop them, so the link between
                            /// stored text and an enum member comes from this table and not from
                            /// the member name.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<VideoFormatDci, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatDci, string>()
                            {
                                { VideoFormatDci._4096x2160_5994p,$"4096x2160 59.94p"},
                                { VideoFormatDci._4096x2160_50p,$"4096x2160 50p"},
                                { VideoFormatDci._4096x2160_2997p,$"4096x2160 29.97p"},
                                { VideoFormatDci._4096x2160_25p,$"4096x2160 25p"},
                                { VideoFormatDci._4096x2160_24p,$"4096x2160 24p"},
                                { VideoFormatDci._4096x2160_2398p,$"4096x2160 23.98p"},
                            };
                        }

                        #endregion

                        #region ScalingMethod (Item) Enum

                        /// <summary>
                        /// Video/ScalingMethod
                        /// </summary>
                        public class ScalingMethod
                        {
                            /// <summary>
                            /// Full ConfigKey object path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 VBR)/Video/ScalingMethod";

                            /// <summary>
                            /// Get the Configuration object value(Mostly enum or string value).
                            /// </summary>
                            public static string Value
                            {
                                // Raw scaling text for the VBR preset. It is separate from the CBG
                                // preset's setting because the key path differs.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Get config object.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// The candidates of current item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Same three-row lookup as the CBG preset: "Stretch" gives
                            /// ScalingMethod.Stretch and true, while "stretch" gives false.
                            /// </summary>
                            public static bool TryParse(string value,out Third.Config.ScalingMethod key)
                            {
                                // Zero value when no row matches.
                                key = default(Third.Config.ScalingMethod);
                                // A null or unknown string stops here with false.
                                if (!_table.ContainsValue(value))
                                    return false;
                                // Safe to take the key, since the check above found a row with
                                // this text.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed scaling value for the VBR preset. It throws instead of
                            /// returning a fallback.
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod result;
                                    // Example: stored "Bars" returns ScalingMethod.Bars, while
                                    // stored "Letterbox" throws "No typed value for Letterbox".
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Alias write. It must produce "Bars", "Crop" or "Stretch" to parse
                            /// back.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Raw write, validated only when the value is read through TypeValue.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            /// <summary>
                            /// Get accessor for some one to set.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            {
                                // New accessor bound to this ScalingMethod class.
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }

                            /// <summary>
                            /// The setting's Level, used to decide if the setting is user-setting(0~99) or fix-setting(100~)
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Same three scaling strings as the CBG preset. The tables are
                            /// independent, so editing one does not change the other.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>()
                            {
                                { Third.Config.ScalingMethod.Bars,$"Bars"},
                                { Third.Config.ScalingMethod.Crop,$"Crop"},
                                { Third.Config.ScalingMethod.Stretch,$"Stretch"},
                            };
                        }

                        #endregion

                        #region Quality (Item) Enum

                        /// <summary>
                        /// Video/Quality
                        /// </summary>
                        public class Quality
                        {
                            /// <summary>
                            /// Full ConfigKey object path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 VBR)/Video/Quality";

                            /// <summary>
                            /// Get the Configuration object value(Mostly enum or string value).
                            /// </summary>
                            public static string Value
                            {
                                // Quality text for the VBR preset, looked up by its own key.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Get config object.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// The candidates of current item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Lookup over HiSpeed, Normal and Fine: "HiSpeed" gives
                            /// XavcQuality.HiSpeed, while "Hi Speed" gives false.
                            /// </summary>
                            public static bool TryParse(string value,out XavcQuality key)
                            {
                                // Zero value on failure.
                                key = default(XavcQuality);
                                // Membership test before the search.
                                if (!_table.ContainsValue(value))
                                    return false;
                                // Key of the single matching pair.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed quality. Unknown or null text throws
                            /// InvalidOperationException.
                            /// </summary>
                            public static XavcQuality TypeValue
                            {
                                get
                                {
                                    XavcQuality result;
                                    // Example: stored "Fine" returns XavcQuality.Fine, while
                                    // stored "" throws "No typed value for ".
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Alias write. Round-tripping needs the alias to equal the row text.
                            /// </summary>
                            public static void SetValue(XavcQuality value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Raw text write with no check.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            /// <summary>
                            /// Get accessor for some one to set.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality> GetAccessor()
                            {
                                // New accessor for this Quality class.
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality>();
                            }

                            /// <summary>
                            /// The setting's Level, used to decide if the setting is user-setting(0~99) or fix-setting(100~)
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Three quality rows, identical in text to the CBG preset's table.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>()
                            {
                                { XavcQuality.HiSpeed,$"HiSpeed"},
                                { XavcQuality.Normal,$"Normal"},
                                { XavcQuality.Fine,$"Fine"},
                            };
                        }

                        #endregion
                    }
                    /// <summary>
                    /// Audio settings group of the VBR preset, keyed under the VBR root path.
                    /// </summary>
                    public class Audio
                    {
                        /// <summary>
                        /// Full ConfigKey group path.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 VBR)/Audio";

                        /// <summary>
                        /// Group lookup by Key on each access.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// New audio group accessor per call.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Exposes the single Format item of this group.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Audio>
                        {
                            /// <summary>
                            /// New Format accessor on every get, typed to DefaultAudioFormat.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat>(); } }
                        }
                        #region Format (Item) Enum

                        /// <summary>
                        /// Audio/Format
                        /// </summary>
                        public class Format
                        {
                            /// <summary>
                            /// Full ConfigKey object path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC 4K Intra Class300 VBR)/Audio/Format";

                            /// <summary>
                            /// Get the Configuration object value(Mostly enum or string value).
                            /// </summary>
                            public static string Value
                            {
                                // Stored audio format text for the VBR preset.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Get config object.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// The candidates of current item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Exact lookup over "24bit8ch" and "24bit16ch"; "24bit8ch" gives
                            /// DefaultAudioFormat._24bit8ch.
                            /// </summary>
                            public static bool TryParse(string value,out DefaultAudioFormat key)
                            {
                                // Zero value on failure.
                                key = default(DefaultAudioFormat);
                                // Fails fast for null or unknown text.
                                if (!_table.ContainsValue(value))
                                    return false;
                                // Takes the key of the matching row.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed audio format. Throws when the text is in neither row.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat result;
                                    // Example: stored "24bit16ch" returns
                                    // DefaultAudioFormat._24bit16ch, while stored "24bit4ch"
                                    // throws with that text in the message.
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Alias write through Item.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Raw write. Null stays null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            /// <summary>
                            /// Get accessor for some one to set.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat> GetAccessor()
                            {
                                // New accessor for this audio Format.
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat>();
                            }

                            /// <summary>
                            /// The setting's Level, used to decide if the setting is user-setting(0~99) or fix-setting(100~)
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// The same two audio rows as the CBG preset.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>()
                            {
                                { DefaultAudioFormat._24bit8ch,$"24bit8ch"},
                                { DefaultAudioFormat._24bit16ch,$"24bit16ch"},
                            };
                        }

                        #endregion
                    }
                }

                #endregion

                #region MXF(XAVC QFHD Intra Class480 CBG) (Group)

                /// <summary>
                /// MXF(XAVC QFHD Intra Class480 CBG)
                /// </summary>
                public partial class MXF_XAVC_QFHD_Intra_Class480_CBG_
                {
                    /// <summary>
                    /// Full ConfigKey group path.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 CBG)";

                    /// <summary>
                    /// Resolves the QFHD preset's root group from Key on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    /// <summary>
                    /// Entry point returning the root accessor for this preset.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }
                    /// <summary>
                    /// Root accessor for the QFHD preset, leading to its Video and Audio group
                    /// accessors.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<MXF_XAVC_QFHD_Intra_Class480_CBG_>
                    {
                        /// <summary>
                        /// New Video group accessor per get.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.GroupAccessor Video { get { return new Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.GroupAccessor(); } }
                        /// <summary>
                        /// New Audio group accessor per get. It is typed to this preset's Audio
                        /// class, whose items are declared elsewhere in this partial class.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.GroupAccessor Audio { get { return new Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.GroupAccessor(); } }
                    }
                    public partial class Video
                    {
                        /// <summary>
                        /// Full ConfigKey group path.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 CBG)/Video";

                        /// <summary>
                        /// Video group lookup by Key on each access.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// New accessor over this preset's three video items.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        /// <summary>
                        /// Pairs each video item class with its enum type for the Accessor.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Video>
                        {
                            /// <summary>
                            /// Format here uses VideoFormatQfhd, the 3840-wide list, not the DCI
                            /// list used by the 4K presets.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, VideoFormatQfhd> Format { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, VideoFormatQfhd>(); } }
                            /// <summary>
                            /// The enum is written with its full namespace for the same shadowing
                            /// reason as in the VBR preset.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                            /// <summary>
                            /// Quality accessor typed to XavcQuality.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Quality, XavcQuality> Quality { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Quality, XavcQuality>(); } }
                        }
                        #region Format (Item) Enum

                        /// <summary>
                        /// Video/Format
                        /// </summary>
                        public class Format
                        {
                            /// <summary>
                            /// Full ConfigKey object path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class480 CBG)/Video/Format";

                            /// <summary>
                            /// Get the Configuration object value(Mostly enum or string value).
                            /// </summary>
                            public static string Value
                            {
                                // Stored QFHD frame-format text, read on each access.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Get config object.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// The candidates of current item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Reverse lookup over five QFHD rows: "3840x2160 25p" gives
                            /// VideoFormatQfhd._3840x2160_25p, while "4096x2160 25p" gives false.
                            /// </summary>
                            public static bool TryParse(string value,out VideoFormatQfhd key)
                            {
                                // Zero value on failure.
                                key = default(VideoFormatQfhd);
                                // Tested first so the search below finds a row.
                                if (!_table.ContainsValue(value))
                                    return false;
                                // Key of the row whose text matches exactly.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed QFHD frame format. Throws InvalidOperationException outside
                            /// the five rows.
                            /// </summary>
                            public static VideoFormatQfhd TypeValue
                            {
                                get
                                {
                                    VideoFormatQfhd result;
                                    // Example: stored "3840x2160 59.94p" returns
                                    // VideoFormatQfhd._3840x2160_5994p, while stored "3840x2160
                                    // 24p" throws because this table has no 24p row.
                                    if (!TryParse(Value, out result))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Alias write. It must match the row text, such as "3840x2160 50p", to
                            /// parse back.
                            /// </summary>
                            public static void SetValue(VideoFormatQfhd value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Raw write. Null is stored as null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value == null ? null : value.ToString();
                            }

                            /// <summary>
                            /// Get accessor for some one to set.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, VideoFormatQfhd> GetAccessor()
                            {
                                // New accessor for this Format class and VideoFormatQfhd.
                                return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, VideoFormatQfhd>();
                            }

                            /// <summary>
                            /// The setting's Level, used to decide if the setting is user-setting(0~99) or fix-setting(100~)
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Five accepted formats. Unlike the six-row DCI table, this list has
                            /// no 24p entry, so text valid for a 4K preset can fail here.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string>()
                            {
                                { VideoFormatQfhd._3840x2160_5994p,$"3840x2160 59.94p"},
                                { VideoFormatQfhd._3840x2160_50p,$"3840x2160 50p"},
                                { VideoFormatQfhd._3840x2160_2997p,$"3840x2160 29.97p"},
                                { VideoFormatQfhd._3840x2160_25p,$"3840x2160 25p"},
                                { VideoFormatQfhd._3840x2160_2398p,$"3840x2160 23.98p"},
                            };
                        }

                        #endregion

                        #region ScalingMethod (Item) Enum

                        /// <summary>
                        /// Video/ScalingMethod
                        /// </summary>
                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Get the Configuration object value(Mostly enum or string value).
                            /// </summary>
                            public static string Value
                            {
                                // Raw scaling text looked up by Key through the shared store. Item
                                // and Candidates below resolve the same key.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            /// <summary>
                            /// Get config object.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// The candidates of current item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        }

                        #endregion
                    }
                }

                #endregion
            }
        }
    }

    #region Annotation

    // ### Util Reference: ###
    // [Util] Group:: Config.Util.GetGroup(key)
    // [Util] Item  :: Config.Util.GetItem(key)
    // [Util] Get   :: Config.Util.GetValue('key')

    #endregion

    #region TypedValue

    // [Typed] sample: ScalingMethod.TypeValue

    #endregion

    #region Accessor(Access other's setting)

    // [Accessor] sample: Format.GetAccessor()/Format.SetValue();

    #endregion
}

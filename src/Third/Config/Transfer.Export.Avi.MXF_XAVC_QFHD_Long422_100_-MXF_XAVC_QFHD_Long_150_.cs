/*
 * Gives typed read and write access to stored export settings for two presets, each split into
 * Video and Audio groups. Each setting class pairs a fixed path Key with lookups delegated to
 * Cytaria.Config.Config.Util, plus a private table that maps enum members to the exact strings
 * kept in storage. Reads go Value, then TryParse, then TypeValue, which throws when the stored
 * text matches no table entry. Writes go through SetValue, either as an enum converted by
 * EnumExtensions.ToAlias or as a raw string, onto the Item. Nothing is cached, so every read and
 * write goes back to the config store, and GroupAccessor classes hand out a fresh Accessor per
 * setting so callers can walk a group.
 */
using Third.Common;
using Cytaria.Config;
using Third.Config;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Third.Config
{
    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class MXF_XAVC_QFHD_Long422_100_
                {
                    public partial class Video
                    {
                        /// <summary>
                        /// Video group accessor for the Long422 preset. Each property getter builds
                        /// a new Accessor on every access, pairing a setting class with its enum
                        /// type. The class holds no fields, so any two instances behave the same.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video>
                        {
                            /// <summary>
                            /// The Format accessor is typed with VideoFormatQfhdHfr, whose table
                            /// below lists three 3840x2160 rates.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.Format, VideoFormatQfhdHfr> Format
                            { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.Format, VideoFormatQfhdHfr>(); } }

                            /// <summary>
                            /// The enum is written as Third.Config.ScalingMethod because inside
                            /// Video the simple name ScalingMethod resolves to the nested setting
                            /// class of the same name, not to the enum.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                            { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }

                            /// <summary>
                            /// Quality uses XavcQuality, whose table accepts HiSpeed, Normal and
                            /// Fine.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.Quality, XavcQuality> Quality
                            { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.Quality, XavcQuality>(); } }

                            /// <summary>
                            /// ClosedGOP is typed with ToggleState, whose table has two entries, On
                            /// and Off.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.ClosedGOP, ToggleState> ClosedGOP
                            { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.ClosedGOP, ToggleState>(); } }

                        }

                        /// <summary>
                        /// Holds only static members, all built on the one Key, so the class acts
                        /// as a namespace for a single stored setting.
                        /// </summary>
                        public class Format
                        {
                            /// <summary>
                            /// Key is a public static field that is not readonly, so assigning it
                            /// redirects Value, Item, Candidates and both SetValue overloads at
                            /// once. Its text uses parentheses and spaces where the class name has
                            /// underscores, and it must match the stored path character for
                            /// character.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 100)/Video/Format";
                            /// <summary>
                            /// Reads the raw string from the store on each call, with no caching.
                            /// The result may be any stored text, including text that TryParse
                            /// rejects.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            /// <summary>
                            /// DebuggerBrowsable(Never) hides this property from debugger variable
                            /// windows, so inspecting the class does not trigger a GetItem call.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {  get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Every setting in this file has the same value, 100. It is a plain
                            /// mutable static field, and nothing shown here reads it.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Forwards to Item on each access, so each read performs a fresh
                            /// GetItem. This code does not check whether these candidates agree
                            /// with _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// The strings here are the only inputs TryParse accepts, matched
                            /// exactly and case-sensitively. Keep them distinct, because with
                            /// duplicates the key TryParse returns would depend on dictionary
                            /// enumeration order.
                            /// </summary>
                            static Dictionary<VideoFormatQfhdHfr, string> _table = new Dictionary<VideoFormatQfhdHfr, string>()
                            {
                                { VideoFormatQfhdHfr._3840x2160_2997p, @"3840x2160 29.97p" },
                                { VideoFormatQfhdHfr._3840x2160_25p, @"3840x2160 25p" },
                                { VideoFormatQfhdHfr._3840x2160_2398p, @"3840x2160 23.98p" },
                            };

                            /// <summary>
                            /// Reverse lookup from stored text to enum. It makes two linear passes
                            /// over _table: ContainsValue first, then FirstOrDefault.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatQfhdHfr key)
                            {
                                // The out key is preset to the first entry so it is assigned even
                                // on failure. For example, "3840x2160 30p" returns false with key
                                // _3840x2160_2997p, so callers must check the bool rather than the
                                // key.
                                key = VideoFormatQfhdHfr._3840x2160_2997p;
                                // ContainsValue uses default string equality, which is ordinal and
                                // case-sensitive, and returns false for null instead of throwing.
                                // "3840x2160 25P" with a capital P is rejected.
                                if (!_table.ContainsValue(value))
                                    return false;

                                // The check above guarantees a matching pair exists, so the
                                // default KeyValuePair never appears here. For example, "3840x2160
                                // 25p" yields _3840x2160_25p.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Strict typed read that either returns a table member or throws. Use
                            /// TryParse with Value when a mismatch must not raise.
                            /// </summary>
                            public static VideoFormatQfhdHfr TypeValue
                            {
                                get
                                {
                                    VideoFormatQfhdHfr ret;
                                    // On failure Value is read a second time to build the message,
                                    // so the message shows whatever is stored at that moment. A
                                    // null value gives the message "No typed value for " followed
                                    // by nothing.
                                    if (!TryParse(Value, out ret))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return ret;
                                }
                            }

                            /// <summary>
                            /// Stores whatever EnumExtensions.ToAlias returns. TypeValue reads it
                            /// back only if that alias equals the member's string in _table.
                            /// </summary>
                            public static void SetValue(VideoFormatQfhdHfr value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Writes the string as given, with no check against _table or
                            /// Candidates. Null is stored as null, after which TypeValue throws.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }


                            /// <summary>
                            /// Returns a new Accessor on every call. This is the same type the
                            /// Video GroupAccessor's Format property builds.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.Format, VideoFormatQfhdHfr> GetAccessor()
                            { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.Format, VideoFormatQfhdHfr>(); }

                        }

                        /// <summary>
                        /// Same layout as Format, but over the Third.Config.ScalingMethod enum with
                        /// the three entries Bars, Crop and Stretch.
                        /// </summary>
                        public class ScalingMethod
                        {
                            /// <summary>
                            /// Path of the scaling setting in the Long422 preset. Every member of
                            /// this class resolves through it.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 100)/Video/ScalingMethod";
                            /// <summary>
                            /// Fresh read of the raw scaling text on every call, unvalidated.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {  get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Shares the value 100 with the other settings and is equally mutable.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Each enumeration fetches the Item again through GetItem.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Only these three exact spellings parse. "stretch" in lower case
                            /// matches none of them.
                            /// </summary>
                            static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                            {
                                { Third.Config.ScalingMethod.Bars, @"Bars" },
                                { Third.Config.ScalingMethod.Crop, @"Crop" },
                                { Third.Config.ScalingMethod.Stretch, @"Stretch" },
                            };

                            /// <summary>
                            /// Linear reverse lookup over the three pairs, done in two passes.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                // Bars is the fallback left in key when parsing fails, so "Fit"
                                // returns false with key Bars.
                                key = Third.Config.ScalingMethod.Bars;
                                if (!_table.ContainsValue(value))
                                    return false;

                                // Always finds a pair because ContainsValue succeeded. For
                                // example, "Crop" yields ScalingMethod.Crop.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException when the stored text is not one of
                            /// the three names.
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod ret;
                                    // A failed parse reads Value again for the exception text.
                                    if (!TryParse(Value, out ret))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return ret;
                                }
                            }

                            /// <summary>
                            /// Round-trips through TypeValue only when ToAlias produces the same
                            /// text as this table.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Unchecked raw write, so later TypeValue reads may throw if the text
                            /// is not one of Bars, Crop or Stretch.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }


                            /// <summary>
                            /// A fresh Accessor per call. No instance is shared.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }

                        }

                        /// <summary>
                        /// Quality setting over XavcQuality. It has the same parse, read and write
                        /// pattern as its siblings.
                        /// </summary>
                        public class Quality
                        {
                            /// <summary>
                            /// Store path for the quality value in the Long422 Video group.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 100)/Video/Quality";
                            /// <summary>
                            /// Returns stored text as-is, so a caller needing the enum goes through
                            /// TypeValue or TryParse.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {  get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Same level of 100 as every other setting in this file.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Candidates come from the Item, not from _table below.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Three accepted spellings. Comparison is exact, so "Hispeed" fails.
                            /// </summary>
                            static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                            {
                                { XavcQuality.HiSpeed, @"HiSpeed" },
                                { XavcQuality.Normal, @"Normal" },
                                { XavcQuality.Fine, @"Fine" },
                            };

                            /// <summary>
                            /// Maps text to XavcQuality by scanning the table values twice.
                            /// </summary>
                            public static bool TryParse(string value, out XavcQuality key)
                            {
                                // HiSpeed is left in key on failure. "High", for instance, returns
                                // false with HiSpeed, which a caller ignoring the bool would
                                // misread as a valid choice.
                                key = XavcQuality.HiSpeed;
                                if (!_table.ContainsValue(value))
                                    return false;

                                // Reached only after a successful ContainsValue. "Fine" yields
                                // XavcQuality.Fine.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Typed quality read that raises on any unmatched stored text,
                            /// including null.
                            /// </summary>
                            public static XavcQuality TypeValue
                            {
                                get
                                {
                                    XavcQuality ret;
                                    // The exception message embeds the raw stored text, fetched a
                                    // second time.
                                    if (!TryParse(Value, out ret))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return ret;
                                }
                            }

                            /// <summary>
                            /// Writes the ToAlias text of the member. Reading it back needs that
                            /// text to be HiSpeed, Normal or Fine exactly.
                            /// </summary>
                            public static void SetValue(XavcQuality value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// No validation, and a null argument clears the stored value to null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }


                            /// <summary>
                            /// New Accessor each time, typed with Quality and XavcQuality.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.Quality, XavcQuality> GetAccessor()
                            { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.Quality, XavcQuality>(); }

                        }

                        /// <summary>
                        /// On or Off flag for the Long422 preset, stored as text like the other
                        /// settings.
                        /// </summary>
                        public class ClosedGOP
                        {
                            /// <summary>
                            /// Path under which the flag's text is stored.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 100)/Video/ClosedGOP";
                            /// <summary>
                            /// Raw flag text, reread on every access.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {  get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Level 100, identical to the rest.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Fetches the Item and returns its candidates on each call.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Two entries only. Any other text, such as "True", fails to parse.
                            /// </summary>
                            static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                            {
                                { ToggleState.On, @"On" },
                                { ToggleState.Off, @"Off" },
                            };

                            /// <summary>
                            /// Converts the stored text to ToggleState. It returns true only for
                            /// "On" or "Off".
                            /// </summary>
                            public static bool TryParse(string value, out ToggleState key)
                            {
                                // On is the fallback value. "on" in lower case returns false yet
                                // leaves key On, so ignoring the result would silently read the
                                // flag as enabled.
                                key = ToggleState.On;
                                if (!_table.ContainsValue(value))
                                    return false;

                                // The pair is known to exist here, so "Off" yields
                                // ToggleState.Off.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws rather than defaulting, so an unrecognised stored flag
                            /// surfaces as an InvalidOperationException.
                            /// </summary>
                            public static ToggleState TypeValue
                            {
                                get
                                {
                                    ToggleState ret;
                                    // Value is reread on this failure path to build the message.
                                    if (!TryParse(Value, out ret))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return ret;
                                }
                            }

                            /// <summary>
                            /// Stores the ToAlias text of the flag. Round-tripping depends on it
                            /// equalling "On" or "Off".
                            /// </summary>
                            public static void SetValue(ToggleState value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Raw write with no check, so any string, or null, ends up in storage.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }


                            /// <summary>
                            /// Each call constructs a new ClosedGOP accessor.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.ClosedGOP, ToggleState> GetAccessor()
                            { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Video.ClosedGOP, ToggleState>(); }

                        }

                    }

                    /// <summary>
                    /// Audio group of the Long422 preset. It exposes the group through Group and a
                    /// single Format setting.
                    /// </summary>
                    public class Audio
                    {
                        /// <summary>
                        /// Group path. The Format key below extends it with "/Format".
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 100)/Audio";
                        /// <summary>
                        /// Calls GetGroup on every access, so no Group reference is held here.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a new GroupAccessor each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Exposes one accessor, Format, typed with DefaultAudioFormat.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Audio>
                        {
                            /// <summary>
                            /// A new Accessor per property read, as in the Video group.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Audio.Format, DefaultAudioFormat> Format
                            { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Audio.Format, DefaultAudioFormat>(); } }
                        }

                        /// <summary>
                        /// Audio format setting with two accepted strings.
                        /// </summary>
                        public class Format
                        {
                            /// <summary>
                            /// Full path of the audio format value.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 100)/Audio/Format";
                            /// <summary>
                            /// Unvalidated raw read from the store.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {  get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Same mutable level of 100.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Delegates to the Item's candidate list on each access.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Accepted spellings are "24bit8ch" and "24bit16ch". Other text, such
                            /// as "24bit2ch", is rejected.
                            /// </summary>
                            static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
                            {
                                { DefaultAudioFormat._24bit8ch, @"24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, @"24bit16ch" },
                            };

                            /// <summary>
                            /// Two-pass reverse lookup over the two entries.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // _24bit8ch is the fallback on failure, so a rejected "16ch" still
                                // sets key to _24bit8ch.
                                key = DefaultAudioFormat._24bit8ch;
                                if (!_table.ContainsValue(value))
                                    return false;

                                // "24bit16ch" resolves to _24bit16ch here.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Raises InvalidOperationException unless the stored text is one of
                            /// the two table strings.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat ret;
                                    // The failure message rereads Value.
                                    if (!TryParse(Value, out ret))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return ret;
                                }
                            }

                            /// <summary>
                            /// Stores the alias text. It reads back only if the alias matches a
                            /// table string.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Bypasses the table entirely and can store null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }


                            /// <summary>
                            /// Fresh accessor for the audio format.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Audio.Format, DefaultAudioFormat> GetAccessor()
                            { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_100_.Audio.Format, DefaultAudioFormat>(); }

                        }

                    }

                }

                public partial class MXF_XAVC_QFHD_Long_150_
                {
                    /// <summary>
                    /// Root path for the Long 150 preset. It is distinct from the Long422 path
                    /// above, so the two presets never share stored values.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 150)";
                    /// <summary>
                    /// Looks the group up on each access through GetGroup.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// Entry point for walking this preset. It returns a new GroupAccessor each
                    /// time.
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// Offers the Video and Audio group accessors of this preset, each built fresh
                    /// per property read.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_>
                    {
                        /// <summary>
                        /// Returns a new Video GroupAccessor for this preset.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.GroupAccessor Video
                        { get { return new Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.GroupAccessor(); } }

                        /// <summary>
                        /// Returns a new Audio GroupAccessor for this preset.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Audio.GroupAccessor Audio
                        { get { return new Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Audio.GroupAccessor(); } }
                    }

                    /// <summary>
                    /// Video group of the Long 150 preset. Its settings match the Long422 set,
                    /// except that Format uses VideoFormatQfhdFfr.
                    /// </summary>
                    public class Video
                    {
                        /// <summary>
                        /// Video group path. The setting keys below extend it with "/Format",
                        /// "/ScalingMethod", "/Quality" and "/ClosedGOP".
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 150)/Video";
                        /// <summary>
                        /// GetGroup is called on every access.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Each call yields a new GroupAccessor.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Four setting accessors, created anew on each property read.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video>
                        {
                            /// <summary>
                            /// Format here is typed with VideoFormatQfhdFfr, whose table holds only
                            /// the 59.94p and 50p strings.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.Format, VideoFormatQfhdFfr> Format
                            { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.Format, VideoFormatQfhdFfr>(); } }

                            /// <summary>
                            /// The enum is fully qualified for the same reason as in the Long422
                            /// group: the nested class ScalingMethod would otherwise take its name.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
                            { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }

                            /// <summary>
                            /// Same XavcQuality enum as the other preset.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.Quality, XavcQuality> Quality
                            { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.Quality, XavcQuality>(); } }

                            /// <summary>
                            /// Same ToggleState flag as the other preset.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.ClosedGOP, ToggleState> ClosedGOP
                            { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.ClosedGOP, ToggleState>(); } }
                        }

                        /// <summary>
                        /// Format setting for this preset. Text accepted by the Long422 Format may
                        /// fail here.
                        /// </summary>
                        public class Format
                        {
                            /// <summary>
                            /// The path differs from the Long422 Format key only in the preset
                            /// segment.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 150)/Video/Format";
                            /// <summary>
                            /// Raw read, with no check against the two allowed strings.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {  get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Level 100 again.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Item candidates, refetched per access.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Only two strings parse. "3840x2160 29.97p", valid for the Long422
                            /// preset, is rejected here.
                            /// </summary>
                            static Dictionary<VideoFormatQfhdFfr, string> _table = new Dictionary<VideoFormatQfhdFfr, string>()
                            {
                                { VideoFormatQfhdFfr._3840x2160_5994p, @"3840x2160 59.94p" },
                                { VideoFormatQfhdFfr._3840x2160_50p, @"3840x2160 50p" },
                            };

                            /// <summary>
                            /// Reverse lookup over the two pairs.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatQfhdFfr key)
                            {
                                // The failure fallback is _3840x2160_5994p. "3840x2160 25p"
                                // returns false and leaves that key.
                                key = VideoFormatQfhdFfr._3840x2160_5994p;
                                if (!_table.ContainsValue(value))
                                    return false;

                                // "3840x2160 50p" yields _3840x2160_50p.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws when stored text is outside the two-entry table.
                            /// </summary>
                            public static VideoFormatQfhdFfr TypeValue
                            {
                                get
                                {
                                    VideoFormatQfhdFfr ret;
                                    // The failure path reads Value once more for the message.
                                    if (!TryParse(Value, out ret))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return ret;
                                }
                            }

                            /// <summary>
                            /// Stores ToAlias output for the format member.
                            /// </summary>
                            public static void SetValue(VideoFormatQfhdFfr value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Raw write that may store text this table rejects.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }


                            /// <summary>
                            /// New Format accessor per call.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.Format, VideoFormatQfhdFfr> GetAccessor()
                            { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.Format, VideoFormatQfhdFfr>(); }

                        }

                        /// <summary>
                        /// Scaling setting for the Long 150 preset. It keeps the same three-entry
                        /// table as the Long422 copy.
                        /// </summary>
                        public class ScalingMethod
                        {
                            /// <summary>
                            /// Separate key, so the two presets' scaling choices are stored
                            /// independently.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 150)/Video/ScalingMethod";
                            /// <summary>
                            /// Unconverted stored text.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {  get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Fixed at 100 like the others.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Candidates from this key's Item.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Bars, Crop and Stretch, matched exactly.
                            /// </summary>
                            static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
                            {
                                { Third.Config.ScalingMethod.Bars, @"Bars" },
                                { Third.Config.ScalingMethod.Crop, @"Crop" },
                                { Third.Config.ScalingMethod.Stretch, @"Stretch" },
                            };

                            /// <summary>
                            /// Two linear passes over the table.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                // Bars is the fallback when parsing fails.
                                key = Third.Config.ScalingMethod.Bars;
                                if (!_table.ContainsValue(value))
                                    return false;

                                // Guaranteed hit after ContainsValue, so "Bars" yields Bars.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Strict read that throws on unknown text.
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod ret;
                                    // Rereads Value for the exception text.
                                    if (!TryParse(Value, out ret))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return ret;
                                }
                            }

                            /// <summary>
                            /// Writes the member's alias text.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Unchecked raw write.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }


                            /// <summary>
                            /// Fresh accessor per call.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }

                        }

                        /// <summary>
                        /// Quality setting for the Long 150 preset. Its behaviour matches the
                        /// Long422 Quality.
                        /// </summary>
                        public class Quality
                        {
                            /// <summary>
                            /// Separate stored path for this preset's quality.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 150)/Video/Quality";
                            /// <summary>
                            /// Raw quality text.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {  get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Level 100.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Refetches the Item on every access.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// The same three spellings as the other preset.
                            /// </summary>
                            static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
                            {
                                { XavcQuality.HiSpeed, @"HiSpeed" },
                                { XavcQuality.Normal, @"Normal" },
                                { XavcQuality.Fine, @"Fine" },
                            };

                            /// <summary>
                            /// Text-to-XavcQuality lookup.
                            /// </summary>
                            public static bool TryParse(string value, out XavcQuality key)
                            {
                                // HiSpeed is left in key on failure.
                                key = XavcQuality.HiSpeed;
                                if (!_table.ContainsValue(value))
                                    return false;

                                // "Normal" yields XavcQuality.Normal.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws on any text outside the table.
                            /// </summary>
                            public static XavcQuality TypeValue
                            {
                                get
                                {
                                    XavcQuality ret;
                                    // The message rereads the stored value.
                                    if (!TryParse(Value, out ret))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return ret;
                                }
                            }

                            /// <summary>
                            /// Stores the alias of the quality member.
                            /// </summary>
                            public static void SetValue(XavcQuality value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// Stores text as given, null included.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }


                            /// <summary>
                            /// New accessor per call.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.Quality, XavcQuality> GetAccessor()
                            { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.Quality, XavcQuality>(); }

                        }

                        /// <summary>
                        /// Closed GOP flag for the Long 150 preset, independent of the Long422
                        /// flag.
                        /// </summary>
                        public class ClosedGOP
                        {
                            /// <summary>
                            /// Path for this preset's flag text.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 150)/Video/ClosedGOP";
                            /// <summary>
                            /// Raw flag text, reread each call.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {  get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Level 100.
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Candidates via GetItem on each access.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Exactly "On" and "Off".
                            /// </summary>
                            static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                            {
                                { ToggleState.On, @"On" },
                                { ToggleState.Off, @"Off" },
                            };

                            /// <summary>
                            /// Returns true only for those two strings.
                            /// </summary>
                            public static bool TryParse(string value, out ToggleState key)
                            {
                                // The fallback is On, so a mismatch such as "OFF" leaves key On
                                // while returning false.
                                key = ToggleState.On;
                                if (!_table.ContainsValue(value))
                                    return false;

                                // "On" yields ToggleState.On.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws for unmatched flag text.
                            /// </summary>
                            public static ToggleState TypeValue
                            {
                                get
                                {
                                    ToggleState ret;
                                    // Value is read again for the message.
                                    if (!TryParse(Value, out ret))
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    return ret;
                                }
                            }

                            /// <summary>
                            /// Writes the flag's alias text.
                            /// </summary>
                            public static void SetValue(ToggleState value)
                            {
                                Item.Value = EnumExtensions.ToAlias(value);
                            }
                            /// <summary>
                            /// No validation on the raw string.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }


                            /// <summary>
                            /// Each call creates a new ClosedGOP accessor.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.ClosedGOP, ToggleState> GetAccessor()
                            { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Video.ClosedGOP, ToggleState>(); }

                        }

                    }

                    public partial class Audio
                    {
                        /// <summary>
                        /// Audio group path for the Long 150 preset.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 150)/Audio";
                        /// <summary>
                        /// GetGroup runs on each access.
                        /// </summary>
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// A fresh audio GroupAccessor per call.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Exposes only the Format setting, typed with DefaultAudioFormat.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Audio>
                        {
                            /// <summary>
                            /// A new Accessor per property read.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Audio.Format, DefaultAudioFormat> Format
                            { get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_150_.Audio.Format, DefaultAudioFormat>(); } }
                        }

                        public partial class Format
                        {
                            /// <summary>
                            /// Looks up the raw string for Key on every read and performs no
                            /// conversion to DefaultAudioFormat.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        }
                    }
                }
            }
        }
    }
}

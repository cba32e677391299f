/*
 * Gives typed read and write access to export settings kept in a Cytaria.Config store under
 * slash-separated keys, for several MOV DNxHD presets under Transfer/Export/Avi. Each setting
 * class has a static Key, and its Value, Item, Group and Candidates properties look that key up
 * through Cytaria.Config.Config.Util on every read, so only the Key strings and the private lookup
 * tables are held here. Reading goes Value, then TryParse, then TypeValue, which turns stored text
 * into an enum member through _table; writing goes through one of the SetValue overloads.
 * GroupAccessor classes follow the key hierarchy and hand out a new accessor object for each child
 * group or setting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class MOV_DNxHD_220_
                {
                    public partial class Video
                    {
                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Like every Key in this file, this is the parent group's path plus
                            /// the class name, with the underscored class name written as
                            /// "MOV(DNxHD 220)" in the path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHD 220)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Pairs each scaling method with the exact text stored under Key.
                            /// There are three entries and no two share a text, so a lookup from
                            /// text back to an enum member has at most one match.
                            /// </summary>
                            private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string> {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };
                        }
                    }
                    /// <summary>
                    /// Audio group of the DNxHD 220 preset; its only setting is Format, reachable
                    /// through the static members of Format or through this group's GroupAccessor.
                    /// </summary>
                    public class Audio
                    {
                        /// <summary>
                        /// Looked up anew from the store by Key on every read; nothing is cached,
                        /// so a changed Key or store is seen at once.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a new GroupAccessor on each call rather than a shared instance.
                        /// </summary>
                        public static Transfer.Export.Avi.MOV_DNxHD_220_.Audio.GroupAccessor GetAccessor() { return new Transfer.Export.Avi.MOV_DNxHD_220_.Audio.GroupAccessor(); }
                        /// <summary>
                        /// Key is a public static field that is not readonly, and Group reads it
                        /// when called, so reassigning it redirects the lookup.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MOV(DNxHD 220)/Audio";
                        /// <summary>
                        /// Typed view of this group for code that works through accessor objects
                        /// instead of the static members.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_DNxHD_220_.Audio>
                        {
                            /// <summary>
                            /// Builds a new Accessor on each read, typed by the setting class and
                            /// by the enum its text maps to.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MOV_DNxHD_220_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_220_.Audio.Format, DefaultAudioFormat>(); } }
                        }
                        public class Format
                        {
                            /// <summary>
                            /// Raw stored text for this setting, fetched from the store on each
                            /// read; TypeValue is the typed form of this string.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hidden from debugger variable windows, so inspecting the class does
                            /// not trigger a store lookup through GetItem.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Goes through a fresh Item lookup on each read; the list comes from
                            /// the store's item, not from _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Maps stored text to an enum member by searching _table's values. It
                            /// returns false, rather than throwing, for text that is not in the
                            /// table.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // The out parameter must be assigned on every path, so it is set
                                // to the first table entry before the check; a caller that ignores
                                // a false result gets _24bit8ch.
                                key = DefaultAudioFormat._24bit8ch;
                                // ContainsValue compares with the default string equality, which
                                // is case-sensitive and exact: "24bit8ch" passes, but "24Bit8ch",
                                // " 24bit8ch" and null all fail.
                                if (!_table.ContainsValue(value)) return false;
                                // Finds the pair whose text matches, for example "24bit16ch" gives
                                // _24bit16ch. The ContainsValue guard above ensures a pair exists,
                                // so FirstOrDefault never falls back to an empty pair here.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Reads Value once and parses it. Text outside _table, including a
                            /// missing value, throws InvalidOperationException with the raw text in
                            /// the message, so callers that must not throw should use TryParse on
                            /// Value instead.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue { get { DefaultAudioFormat d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                            /// <summary>
                            /// Stores the enum's alias form. For TypeValue to read it back, that
                            /// alias has to equal the member's text in _table.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Null is stored as null and any other string is stored as given, with
                            /// no check against _table; a text not in the table makes TypeValue
                            /// throw later.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                            /// <summary>
                            /// Accessor for this single setting, again a new instance per call.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MOV_DNxHD_220_.Audio.Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_220_.Audio.Format, DefaultAudioFormat>(); }
                            /// <summary>
                            /// Full path of the audio format setting; Value, Item and Candidates
                            /// all read this field when they run.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHD 220)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two audio formats with their stored texts; TryParse's fallback value
                            /// is the first of these.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };
                        }
                    }
                }
                /// <summary>
                /// DNxHD 145 preset: a group key with Video and Audio subgroups, each with its own
                /// key under this one.
                /// </summary>
                public class MOV_DNxHD_145_
                {
                    /// <summary>
                    /// Fetched from the store on each read, the same as every other Group property
                    /// in this file.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static Transfer.Export.Avi.MOV_DNxHD_145_.GroupAccessor GetAccessor() { return new Transfer.Export.Avi.MOV_DNxHD_145_.GroupAccessor(); }
                    /// <summary>
                    /// Prefix for every key below in this class: the Video and Audio keys append
                    /// "/Video" and "/Audio" to it.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MOV(DNxHD 145)";
                    /// <summary>
                    /// Gives the preset's two subgroups as accessor objects, so callers can walk
                    /// from preset to group to setting.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_DNxHD_145_>
                    {
                        /// <summary>
                        /// Each read builds a new Video accessor; nothing is shared between reads.
                        /// </summary>
                        public Transfer.Export.Avi.MOV_DNxHD_145_.Video.GroupAccessor Video { get { return new Transfer.Export.Avi.MOV_DNxHD_145_.Video.GroupAccessor(); } }
                        public Transfer.Export.Avi.MOV_DNxHD_145_.Audio.GroupAccessor Audio { get { return new Transfer.Export.Avi.MOV_DNxHD_145_.Audio.GroupAccessor(); } }
                    }
                    public class Video
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static Transfer.Export.Avi.MOV_DNxHD_145_.Video.GroupAccessor GetAccessor() { return new Transfer.Export.Avi.MOV_DNxHD_145_.Video.GroupAccessor(); }
                        public static string Key = "Transfer/Export/Avi/MOV(DNxHD 145)/Video";
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_DNxHD_145_.Video>
                        {
                            /// <summary>
                            /// The Format accessor is typed with MxfDnxhd220_145VideoProfile, the
                            /// same enum that Format.TryParse produces.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Video.Format, MxfDnxhd220_145VideoProfile> Format { get { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Video.Format, MxfDnxhd220_145VideoProfile>(); } }
                            /// <summary>
                            /// The ScalingMethod accessor uses the Third.Config.ScalingMethod enum,
                            /// written out in full because the nested class of the same name would
                            /// otherwise hide it.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                        }
                        public class Format
                        {
                            /// <summary>
                            /// Raw text under the 145 video format key; may be any string the store
                            /// holds, not only a table entry.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Same lookup as the audio format: an exact, case-sensitive search of
                            /// _table's texts, returning false for anything else.
                            /// </summary>
                            public static bool TryParse(string value, out MxfDnxhd220_145VideoProfile key)
                            {
                                // Preset so the out parameter is assigned when the text is
                                // rejected; _1920x1080_60p is the table's first entry.
                                key = MxfDnxhd220_145VideoProfile._1920x1080_60p;
                                if (!_table.ContainsValue(value)) return false;
                                // For example "1920x1080 59.94i" gives _1920x1080_5994i, and
                                // "1920x1080 59.94I" would already have failed the check above.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Example: stored "1280x720 50p" gives _1280x720_50p, while stored
                            /// "1280x720 60p" is not in the table and throws.
                            /// </summary>
                            public static MxfDnxhd220_145VideoProfile TypeValue { get { MxfDnxhd220_145VideoProfile d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                            /// <summary>
                            /// Writes the alias form of the profile; it reads back through
                            /// TypeValue only if it matches a text in _table.
                            /// </summary>
                            public static void SetValue(MxfDnxhd220_145VideoProfile value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Unchecked write of raw text; null is kept as null.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                            public static Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Video.Format, MxfDnxhd220_145VideoProfile> GetAccessor() { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Video.Format, MxfDnxhd220_145VideoProfile>(); }
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHD 145)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Eleven profiles. Each text is the frame size, a space and the rate
                            /// with its decimal point, such as "1920x1080 23.98p", while the enum
                            /// names drop the point. The texts must match the stored values
                            /// character for character.
                            /// </summary>
                            private static Dictionary<MxfDnxhd220_145VideoProfile, string> _table = new Dictionary<MxfDnxhd220_145VideoProfile, string> {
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
                                { MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" },
                            };
                        }
                        /// <summary>
                        /// Scaling setting of the 145 video group; it works the same way as Format
                        /// but over Third.Config.ScalingMethod.
                        /// </summary>
                        public class ScalingMethod
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Exact, case-sensitive match against the three scaling texts.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                // Bars is both the fallback value and the table's first entry.
                                key = Third.Config.ScalingMethod.Bars;
                                if (!_table.ContainsValue(value)) return false;
                                // For example "Crop" gives ScalingMethod.Crop, and "crop" is
                                // rejected by the check above.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException when the stored text is not one of
                            /// "Bars", "Crop" or "Stretch".
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue { get { Third.Config.ScalingMethod d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                            /// <summary>
                            /// The alias written here must equal the table text for the value to
                            /// parse again.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                            public static Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                            /// <summary>
                            /// Sibling of the Format key, under the same "/Video" path.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHD 145)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same three pairs as the other scaling tables in this file.
                            /// </summary>
                            private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string> {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };
                        }
                    }
                    /// <summary>
                    /// Audio group of the 145 preset, built the same way as the 220 audio group.
                    /// </summary>
                    public class Audio
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static Transfer.Export.Avi.MOV_DNxHD_145_.Audio.GroupAccessor GetAccessor() { return new Transfer.Export.Avi.MOV_DNxHD_145_.Audio.GroupAccessor(); }
                        public static string Key = "Transfer/Export/Avi/MOV(DNxHD 145)/Audio";
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_DNxHD_145_.Audio>
                        {
                            /// <summary>
                            /// New Format accessor per read, typed by DefaultAudioFormat.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Audio.Format, DefaultAudioFormat>(); } }
                        }
                        public class Format
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // Fallback _24bit8ch keeps the out parameter assigned when parsing
                                // fails.
                                key = DefaultAudioFormat._24bit8ch;
                                if (!_table.ContainsValue(value)) return false;
                                // For example "24bit8ch" gives _24bit8ch; the guard above means a
                                // match is always found.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws for any stored text other than the two table entries,
                            /// including a missing value.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue { get { DefaultAudioFormat d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                            public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Stores the text without checking it against _table.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                            public static Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Audio.Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_145_.Audio.Format, DefaultAudioFormat>(); }
                            /// <summary>
                            /// Path of the 145 audio format setting; it differs from the 220 one
                            /// only in the preset segment.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHD 145)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The same two audio texts as the other presets use.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };
                        }
                    }
                }
                /// <summary>
                /// DNxHD 100 preset, laid out like the 145 preset but with its own video profile
                /// enum.
                /// </summary>
                public class MOV_DNxHD_100_
                {
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static Transfer.Export.Avi.MOV_DNxHD_100_.GroupAccessor GetAccessor() { return new Transfer.Export.Avi.MOV_DNxHD_100_.GroupAccessor(); }
                    /// <summary>
                    /// Parent path of the Video and Audio keys of this preset.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MOV(DNxHD 100)";
                    public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_DNxHD_100_>
                    {
                        /// <summary>
                        /// Fresh Video accessor per read.
                        /// </summary>
                        public Transfer.Export.Avi.MOV_DNxHD_100_.Video.GroupAccessor Video { get { return new Transfer.Export.Avi.MOV_DNxHD_100_.Video.GroupAccessor(); } }
                        public Transfer.Export.Avi.MOV_DNxHD_100_.Audio.GroupAccessor Audio { get { return new Transfer.Export.Avi.MOV_DNxHD_100_.Audio.GroupAccessor(); } }
                    }
                    public class Video
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static Transfer.Export.Avi.MOV_DNxHD_100_.Video.GroupAccessor GetAccessor() { return new Transfer.Export.Avi.MOV_DNxHD_100_.Video.GroupAccessor(); }
                        public static string Key = "Transfer/Export/Avi/MOV(DNxHD 100)/Video";
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_DNxHD_100_.Video>
                        {
                            /// <summary>
                            /// Typed by MxfDnxhd100VideoProfile, matching what Format.TryParse
                            /// returns for this preset.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Video.Format, MxfDnxhd100VideoProfile> Format { get { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Video.Format, MxfDnxhd100VideoProfile>(); } }
                            public Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                        }
                        public class Format
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Searches this preset's six 1440x1080 texts; 1920x1080 or 1280x720
                            /// texts from the 145 table are rejected here.
                            /// </summary>
                            public static bool TryParse(string value, out MxfDnxhd100VideoProfile key)
                            {
                                // Fallback and first table entry: _1440x1080_5994i.
                                key = MxfDnxhd100VideoProfile._1440x1080_5994i;
                                if (!_table.ContainsValue(value)) return false;
                                // For example "1440x1080 29.97p" gives _1440x1080_2997p.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException with the raw text when it is not
                            /// one of the six table texts.
                            /// </summary>
                            public static MxfDnxhd100VideoProfile TypeValue { get { MxfDnxhd100VideoProfile d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                            /// <summary>
                            /// The stored alias parses back only if it equals one of the six table
                            /// texts.
                            /// </summary>
                            public static void SetValue(MxfDnxhd100VideoProfile value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                            public static Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Video.Format, MxfDnxhd100VideoProfile> GetAccessor() { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Video.Format, MxfDnxhd100VideoProfile>(); }
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHD 100)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Six profiles, all 1440x1080, differing only in rate and in whether
                            /// the scan is i or p.
                            /// </summary>
                            private static Dictionary<MxfDnxhd100VideoProfile, string> _table = new Dictionary<MxfDnxhd100VideoProfile, string> {
                                { MxfDnxhd100VideoProfile._1440x1080_5994i, "1440x1080 59.94i" },
                                { MxfDnxhd100VideoProfile._1440x1080_50i, "1440x1080 50i" },
                                { MxfDnxhd100VideoProfile._1440x1080_2997p, "1440x1080 29.97p" },
                                { MxfDnxhd100VideoProfile._1440x1080_25p, "1440x1080 25p" },
                                { MxfDnxhd100VideoProfile._1440x1080_24p, "1440x1080 24p" },
                                { MxfDnxhd100VideoProfile._1440x1080_2398p, "1440x1080 23.98p" },
                            };
                        }
                        /// <summary>
                        /// Scaling setting of the 100 video group, with the same three texts as the
                        /// other scaling settings.
                        /// </summary>
                        public class ScalingMethod
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Exact match on "Bars", "Crop" or "Stretch"; any other text returns
                            /// false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                // Bars is left in the out parameter on failure.
                                key = Third.Config.ScalingMethod.Bars;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws when the stored text does not parse.
                            /// </summary>
                            public static Third.Config.ScalingMethod TypeValue { get { Third.Config.ScalingMethod d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                            public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                            public static Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
                            /// <summary>
                            /// Path of this setting; Value, Item and Candidates read it at call
                            /// time.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHD 100)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string> {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };
                        }
                    }
                    /// <summary>
                    /// Audio group of the 100 preset, with the single Format setting.
                    /// </summary>
                    public class Audio
                    {
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static Transfer.Export.Avi.MOV_DNxHD_100_.Audio.GroupAccessor GetAccessor() { return new Transfer.Export.Avi.MOV_DNxHD_100_.Audio.GroupAccessor(); }
                        public static string Key = "Transfer/Export/Avi/MOV(DNxHD 100)/Audio";
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_DNxHD_100_.Audio>
                        {
                            /// <summary>
                            /// Typed by DefaultAudioFormat, like the other audio accessors.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Audio.Format, DefaultAudioFormat>(); } }
                        }
                        public class Format
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // Assigned first so a rejected text still leaves the out parameter
                                // set.
                                key = DefaultAudioFormat._24bit8ch;
                                if (!_table.ContainsValue(value)) return false;
                                // For example "24bit16ch" gives _24bit16ch.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws for text outside the two-entry table.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue { get { DefaultAudioFormat d; if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value); return d; } }
                            public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Null is stored as null; any other text is stored as given.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                            public static Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Audio.Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_100_.Audio.Format, DefaultAudioFormat>(); }
                            public static string Key = "Transfer/Export/Avi/MOV(DNxHD 100)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two audio texts; TryParse's fallback is the first.
                            /// </summary>
                            private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };
                        }
                    }
                }
                public partial class MOV_DNxHD_36_
                {
                    /// <summary>
                    /// Group of the DNxHD 36 preset, fetched by Key on every read.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// Returns a new accessor for the preset on each call.
                    /// </summary>
                    public static Transfer.Export.Avi.MOV_DNxHD_36_.GroupAccessor GetAccessor() { return new Transfer.Export.Avi.MOV_DNxHD_36_.GroupAccessor(); }
                    /// <summary>
                    /// Parent path of this preset's Video and Audio keys.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MOV(DNxHD 36)";
                    /// <summary>
                    /// Exposes the preset's Video and Audio groups as accessor objects.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_DNxHD_36_>
                    {
                        /// <summary>
                        /// New Video accessor per read.
                        /// </summary>
                        public Transfer.Export.Avi.MOV_DNxHD_36_.Video.GroupAccessor Video { get { return new Transfer.Export.Avi.MOV_DNxHD_36_.Video.GroupAccessor(); } }
                        /// <summary>
                        /// New Audio accessor per read.
                        /// </summary>
                        public Transfer.Export.Avi.MOV_DNxHD_36_.Audio.GroupAccessor Audio { get { return new Transfer.Export.Avi.MOV_DNxHD_36_.Audio.GroupAccessor(); } }
                    }
                    public partial class Video
                    {
                        /// <summary>
                        /// Looked up from the store by the Video key on each read.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// A new Video group accessor on each call.
                        /// </summary>
                        public static Transfer.Export.Avi.MOV_DNxHD_36_.Video.GroupAccessor GetAccessor() { return new Transfer.Export.Avi.MOV_DNxHD_36_.Video.GroupAccessor(); }
                        /// <summary>
                        /// The preset key plus "/Video"; the format and scaling keys of this group
                        /// sit under it.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MOV(DNxHD 36)/Video";
                        /// <summary>
                        /// Gives the Video group's two settings as typed accessors.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MOV_DNxHD_36_.Video>
                        {
                            /// <summary>
                            /// Typed by MxfDnxhd36VideoProfile, the enum this preset's Format
                            /// setting works with.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MOV_DNxHD_36_.Video.Format, MxfDnxhd36VideoProfile> Format { get { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_36_.Video.Format, MxfDnxhd36VideoProfile>(); } }
                            /// <summary>
                            /// Scaling accessor over Third.Config.ScalingMethod, new on each read,
                            /// the same as the scaling accessors of the other presets.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MOV_DNxHD_36_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<Transfer.Export.Avi.MOV_DNxHD_36_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                        }
                    }
                }
            }
        }
    }
}

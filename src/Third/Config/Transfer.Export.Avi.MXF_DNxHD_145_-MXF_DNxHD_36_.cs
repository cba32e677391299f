/*
 * Typed static wrappers over string-valued configuration entries for the MXF DNxHD 145, 100 and 36
 * export presets, each entry addressed by a slash-separated path in a Key field. Each leaf setting
 * class reads its string through Cytaria.Config.Config.Util. It turns that string into an enum by
 * reverse lookup in a private table of display strings, and it writes back either an enum (through
 * ToAlias) or a raw string through its Item. Group classes expose the matching configuration group
 * and a GroupAccessor whose properties build new Accessor objects for their children. Nothing is
 * cached: every read goes back to the store using the Key field's value at that moment, and
 * System.Linq is imported for the FirstOrDefault lookups.
 */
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
                public partial class MXF_DNxHD_145_
                {
                    public partial class Video
                    {
                        public partial class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_145_.Video>
                        {
                            /// <summary>
                            /// Builds a new Accessor on every get, pairing the ScalingMethod holder
                            /// class with the shared Third.Config.ScalingMethod enum; two reads
                            /// give two distinct objects.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Video.ScalingMethod,Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                        }
                        public partial class Format
                        {
                            /// <summary>
                            /// Raw stored string for this setting, fetched again on each read by
                            /// passing Key to the config utility; TypeValue parses this string
                            /// rather than keeping its own copy.
                            /// </summary>
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            /// <summary>
                            /// Hides Item from debugger variable windows, so inspecting the class
                            /// there does not run a GetItem lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                // Config entry object for Key; both SetValue overloads and
                                // Candidates go through it, so writes land on the same entry that
                                // Value reads.
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                // Candidates come from the config item, not from _table, so the
                                // strings offered to a user and the strings TryParse accepts are
                                // two separate lists that have to agree for a chosen candidate to
                                // parse.
                                get { return Item.Candidates; }
                            }
                            /// <summary>
                            /// Reverse lookup from display string to profile; for example
                            /// "1920x1080 59.94p" yields _1920x1080_5994p and true.
                            /// </summary>
                            public static bool TryParse(string value, out MxfDnxhd220_145VideoProfile key)
                            {
                                // The out parameter must be assigned on every path, so it starts
                                // at the first table entry; a failed parse reports _1920x1080_60p,
                                // the same key a real "1920x1080 60p" match gives, so only the
                                // return value tells them apart.
                                key = MxfDnxhd220_145VideoProfile._1920x1080_60p;
                                // Matching is exact and case-sensitive, so "1920x1080 60P" or a
                                // trailing space fails; null also returns false because no table
                                // entry holds null.
                                if (!_table.ContainsValue(value)) return false;
                                // FirstOrDefault scans entries in order, but the ContainsValue
                                // check above guarantees a hit, so the default KeyValuePair never
                                // supplies the key; each display string occurs once, so only one
                                // entry can match.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed view of Value; unlike TryParse it gives no default when the
                            /// stored string is unknown.
                            /// </summary>
                            public static MxfDnxhd220_145VideoProfile TypeValue
                            {
                                get
                                {
                                    MxfDnxhd220_145VideoProfile value;
                                    // Value is fetched twice, once to parse and once for the
                                    // message, so the message shows what the store returns at that
                                    // second read; a null value leaves nothing after "for ".
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Stores value.ToAlias() rather than the _table string, so this write
                            /// only round-trips through TypeValue if ToAlias yields one of the
                            /// table's display strings.
                            /// </summary>
                            public static void SetValue(MxfDnxhd220_145VideoProfile value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Writes any string unchecked against _table or Candidates; a string
                            /// outside the table is stored, and a later TypeValue read then throws.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                // The null-conditional keeps a null argument as null instead of
                                // throwing, so this overload can set the entry's value to null.
                                Item.Value = value?.ToString();
                            }
                            /// <summary>
                            /// Returns a new Accessor typed by this holder class and the profile
                            /// enum; each call creates a separate instance.
                            /// </summary>
                            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Video.Format, MxfDnxhd220_145VideoProfile> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Video.Format, MxfDnxhd220_145VideoProfile>();
                            }
                            /// <summary>
                            /// Public mutable static path; every member reads it at call time, so
                            /// reassigning it redirects Value, Item and Candidates to another
                            /// entry.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(DNxHD 145)/Video/Format";
                            /// <summary>
                            /// Level value of 100, the same as every other leaf setting in this
                            /// file.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Enum-to-display-string table built once with the class's static
                            /// fields. Dictionary keys must be unique, and TryParse also needs the
                            /// strings to be unique; here 11 profiles, nine at 1920x1080 and two at
                            /// 1280x720.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<MxfDnxhd220_145VideoProfile, string> _table = new global::System.Collections.Generic.Dictionary<MxfDnxhd220_145VideoProfile, string>()
                    {
                        {MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p"},
                        {MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p"},
                        {MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p"},
                        {MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i"},
                        {MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i"},
                        {MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p"},
                        {MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p"},
                        {MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p"},
                        {MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p"},
                        {MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p"},
                        {MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p"}
                    };
                        }
                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Same read path as the Format setting above, but for the
                            /// ScalingMethod key.
                            /// </summary>
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                // Entry object shared by both SetValue overloads and Candidates.
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                // Offered choices come from the config item; only "Bars", "Crop"
                                // and "Stretch" will parse.
                                get { return Item.Candidates; }
                            }
                            /// <summary>
                            /// Accepts exactly the three table strings; "Crop" sets Crop and
                            /// returns true, while "crop" returns false with the key left at Bars.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                // Bars is both the fallback and the result of a real "Bars" match,
                                // so callers must test the bool.
                                key = Third.Config.ScalingMethod.Bars;
                                if (!_table.ContainsValue(value)) return false;
                                // Reached only after ContainsValue succeeded; the three strings
                                // differ, so entry order does not change the result.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod value;
                                    // A stored string other than the three table values becomes an
                                    // InvalidOperationException here, not a silent Bars.
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            /// <summary>
                            /// The enum write goes through ToAlias; a ToAlias result outside the
                            /// three table strings would be stored but would not parse back.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // Unvalidated string write; null is stored as null.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            {
                                // New accessor instance per call, of the same type the 145 Video
                                // GroupAccessor hands out.
                                return new Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }
                            /// <summary>
                            /// Leaf path under the DNxHD 145 Video group; it is a full literal, not
                            /// built from any group Key.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(DNxHD 145)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three fixed methods; each display string is spelled like its enum
                            /// member name.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>()
                    {
                        {Third.Config.ScalingMethod.Bars, "Bars"},
                        {Third.Config.ScalingMethod.Crop, "Crop"},
                        {Third.Config.ScalingMethod.Stretch, "Stretch"}
                    };
                        }
                    }
                    public partial class Audio
                    {
                        /// <summary>
                        /// Config group for this preset's Audio path, looked up by Key on each
                        /// read.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }
                        /// <summary>
                        /// New GroupAccessor per call; its Format property in turn builds a new
                        /// Accessor each time it is read.
                        /// </summary>
                        public static Transfer.Export.Avi.MXF_DNxHD_145_.Audio.GroupAccessor GetAccessor()
                        {
                            return new Transfer.Export.Avi.MXF_DNxHD_145_.Audio.GroupAccessor();
                        }
                        /// <summary>
                        /// Group path; the Format setting below holds its own full literal key, so
                        /// changing this field does not move it.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(DNxHD 145)/Audio";
                        public partial class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_145_.Audio>
                        {
                            /// <summary>
                            /// Audio setting exposed by this group accessor, typed by
                            /// DefaultAudioFormat.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Audio.Format,DefaultAudioFormat> Format { get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Audio.Format, DefaultAudioFormat>(); } }
                        }
                        public partial class Format
                        {
                            public static string Value
                            {
                                // Stored string for the audio format, read again on every access.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                // Entry used for writes and for the candidate list.
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                            /// <summary>
                            /// Two accepted strings, "24bit8ch" and "24bit16ch"; anything else
                            /// returns false.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // Fallback _24bit8ch equals the result of a real "24bit8ch" match,
                                // so the bool is the only signal of failure.
                                key = DefaultAudioFormat._24bit8ch;
                                if (!_table.ContainsValue(value)) return false;
                                // A match is certain here; with two distinct strings the scan
                                // stops at the one that equals value.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat value;
                                    // Throws when the stored string is neither of the two table
                                    // values, including when it is null.
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            public static void SetValue(DefaultAudioFormat value)
                            {
                                // Enum write through ToAlias; it parses back only if ToAlias gives
                                // "24bit8ch" or "24bit16ch".
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // Raw write with no check against the two-entry table.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Audio.Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_DNxHD_145_.Audio.Format, DefaultAudioFormat>();
                            }
                            /// <summary>
                            /// Full literal path for the DNxHD 145 audio format.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(DNxHD 145)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two entries; each display string is the enum member name without its
                            /// leading underscore.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>()
                    {
                        {DefaultAudioFormat._24bit8ch, "24bit8ch"},
                        {DefaultAudioFormat._24bit16ch, "24bit16ch"}
                    };
                        }
                    }
                }
                public partial class MXF_DNxHD_100_
                {
                    /// <summary>
                    /// Top-level group for the DNxHD 100 preset, resolved by Key on each read.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    /// <summary>
                    /// Entry point for typed navigation: GetAccessor().Video.Format or
                    /// .Audio.Format builds a new object at each step.
                    /// </summary>
                    public static Transfer.Export.Avi.MXF_DNxHD_100_.GroupAccessor GetAccessor()
                    {
                        return new Transfer.Export.Avi.MXF_DNxHD_100_.GroupAccessor();
                    }
                    /// <summary>
                    /// Group path; child keys are separate literals, so changing this field leaves
                    /// the children at their own paths.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(DNxHD 100)";
                    public partial class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_100_>
                    {
                        /// <summary>
                        /// Video sub-accessor built per read, not stored.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_DNxHD_100_.Video.GroupAccessor Video { get { return new Transfer.Export.Avi.MXF_DNxHD_100_.Video.GroupAccessor(); } }
                        /// <summary>
                        /// Audio sub-accessor, likewise built per read.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_DNxHD_100_.Audio.GroupAccessor Audio { get { return new Transfer.Export.Avi.MXF_DNxHD_100_.Audio.GroupAccessor(); } }
                    }
                    public partial class Video
                    {
                        public static Cytaria.Config.Group Group
                        {
                            // Config group for the DNxHD 100 Video path.
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }
                        /// <summary>
                        /// New Video GroupAccessor per call.
                        /// </summary>
                        public static Transfer.Export.Avi.MXF_DNxHD_100_.Video.GroupAccessor GetAccessor()
                        {
                            return new Transfer.Export.Avi.MXF_DNxHD_100_.Video.GroupAccessor();
                        }
                        /// <summary>
                        /// Video group path; the Format and ScalingMethod keys below repeat it in
                        /// full.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(DNxHD 100)/Video";
                        public partial class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_100_.Video>
                        {
                            /// <summary>
                            /// Format accessor typed by MxfDnxhd100VideoProfile, the profile enum
                            /// used only by this preset.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Video.Format,MxfDnxhd100VideoProfile> Format { get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Video.Format, MxfDnxhd100VideoProfile>(); } }
                            /// <summary>
                            /// ScalingMethod accessor reuses the shared Third.Config.ScalingMethod
                            /// enum, as in the other presets.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Video.ScalingMethod,Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                        }
                        public partial class Format
                        {
                            public static string Value
                            {
                                // Stored DNxHD 100 video format string, read at call time.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                // Entry used by both writers and by Candidates.
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                            /// <summary>
                            /// Reverse lookup for the 1440x1080 profiles; "1440x1080 25p" yields
                            /// _1440x1080_25p and true.
                            /// </summary>
                            public static bool TryParse(string value, out MxfDnxhd100VideoProfile key)
                            {
                                // Fallback _1440x1080_5994i, the first table entry; "1920x1080
                                // 60p", valid for the other presets, is absent here and returns
                                // false with this key.
                                key = MxfDnxhd100VideoProfile._1440x1080_5994i;
                                if (!_table.ContainsValue(value)) return false;
                                // Guaranteed hit after the ContainsValue check; strings are unique
                                // so one key matches.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static MxfDnxhd100VideoProfile TypeValue
                            {
                                get
                                {
                                    MxfDnxhd100VideoProfile value;
                                    // Unknown or null stored strings throw instead of falling back
                                    // to _1440x1080_5994i.
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            public static void SetValue(MxfDnxhd100VideoProfile value)
                            {
                                // Enum write via ToAlias; round-trips only if the alias is one of
                                // the six table strings.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // Unvalidated raw write; null passes through as null.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Video.Format, MxfDnxhd100VideoProfile> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Video.Format, MxfDnxhd100VideoProfile>();
                            }
                            /// <summary>
                            /// Full literal path for this leaf.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(DNxHD 100)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Six profiles, all at 1440x1080: an interlaced pair (59.94i, 50i) and
                            /// four progressive rates.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<MxfDnxhd100VideoProfile, string> _table = new global::System.Collections.Generic.Dictionary<MxfDnxhd100VideoProfile, string>()
                    {
                        {MxfDnxhd100VideoProfile._1440x1080_5994i, "1440x1080 59.94i"},
                        {MxfDnxhd100VideoProfile._1440x1080_50i, "1440x1080 50i"},
                        {MxfDnxhd100VideoProfile._1440x1080_2997p, "1440x1080 29.97p"},
                        {MxfDnxhd100VideoProfile._1440x1080_25p, "1440x1080 25p"},
                        {MxfDnxhd100VideoProfile._1440x1080_24p, "1440x1080 24p"},
                        {MxfDnxhd100VideoProfile._1440x1080_2398p, "1440x1080 23.98p"}
                    };
                        }
                        public partial class ScalingMethod
                        {
                            public static string Value
                            {
                                // Stored scaling method string for the DNxHD 100 preset.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                // Entry for writes and candidates.
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                            /// <summary>
                            /// Same three-string lookup as the other scaling settings; unknown
                            /// input leaves Bars and returns false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                key = Third.Config.ScalingMethod.Bars;
                                if (!_table.ContainsValue(value)) return false;
                                // Hit is certain after ContainsValue.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod value;
                                    // Throws for any stored string outside the three table values.
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            public static void SetValue(Third.Config.ScalingMethod value)
                            {
                                // Enum write via ToAlias.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // Raw string write, null kept as null.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }
                            /// <summary>
                            /// Full literal path for this leaf.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(DNxHD 100)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same three methods as the other scaling tables; each table is a
                            /// separate static Dictionary instance.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>()
                    {
                        {Third.Config.ScalingMethod.Bars, "Bars"},
                        {Third.Config.ScalingMethod.Crop, "Crop"},
                        {Third.Config.ScalingMethod.Stretch, "Stretch"}
                    };
                        }
                    }
                    public partial class Audio
                    {
                        public static Cytaria.Config.Group Group
                        {
                            // Config group for the DNxHD 100 Audio path.
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }
                        public static Transfer.Export.Avi.MXF_DNxHD_100_.Audio.GroupAccessor GetAccessor()
                        {
                            // New Audio GroupAccessor per call.
                            return new Transfer.Export.Avi.MXF_DNxHD_100_.Audio.GroupAccessor();
                        }
                        /// <summary>
                        /// Audio group path; the Format key below is its own literal.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(DNxHD 100)/Audio";
                        public partial class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_100_.Audio>
                        {
                            /// <summary>
                            /// Audio Format accessor typed by DefaultAudioFormat, the same enum the
                            /// 145 preset uses.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Audio.Format,DefaultAudioFormat> Format { get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Audio.Format, DefaultAudioFormat>(); } }
                        }
                        public partial class Format
                        {
                            public static string Value
                            {
                                // Stored DNxHD 100 audio format string.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                // Entry for writes and candidates.
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                            /// <summary>
                            /// Accepts "24bit8ch" or "24bit16ch"; any other input returns false.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // Fallback _24bit8ch matches the result for "24bit8ch", so check
                                // the bool.
                                key = DefaultAudioFormat._24bit8ch;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat value;
                                    // Throws when the stored string is not one of the two table
                                    // values.
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            public static void SetValue(DefaultAudioFormat value)
                            {
                                // Enum write via ToAlias.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // Raw write, no validation.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Audio.Format, DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_DNxHD_100_.Audio.Format, DefaultAudioFormat>();
                            }
                            /// <summary>
                            /// Full literal path for this leaf.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(DNxHD 100)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same two audio formats as the 145 preset, in a separate table.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>()
                    {
                        {DefaultAudioFormat._24bit8ch, "24bit8ch"},
                        {DefaultAudioFormat._24bit16ch, "24bit16ch"}
                    };
                        }
                    }
                }
                public partial class MXF_DNxHD_36_
                {
                    public static Cytaria.Config.Group Group
                    {
                        // Top-level group for the DNxHD 36 preset, resolved by Key each read.
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }
                    public static Transfer.Export.Avi.MXF_DNxHD_36_.GroupAccessor GetAccessor()
                    {
                        // New preset-level GroupAccessor per call.
                        return new Transfer.Export.Avi.MXF_DNxHD_36_.GroupAccessor();
                    }
                    /// <summary>
                    /// Group path; child keys below are independent literals.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(DNxHD 36)";
                    public partial class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_36_>
                    {
                        /// <summary>
                        /// Video sub-accessor built per read.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_DNxHD_36_.Video.GroupAccessor Video { get { return new Transfer.Export.Avi.MXF_DNxHD_36_.Video.GroupAccessor(); } }
                        /// <summary>
                        /// Audio sub-accessor built per read; its type belongs to the nested Audio
                        /// class of this preset.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_DNxHD_36_.Audio.GroupAccessor Audio { get { return new Transfer.Export.Avi.MXF_DNxHD_36_.Audio.GroupAccessor(); } }
                    }
                    public partial class Video
                    {
                        public static Cytaria.Config.Group Group
                        {
                            // Config group for the DNxHD 36 Video path.
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }
                        public static Transfer.Export.Avi.MXF_DNxHD_36_.Video.GroupAccessor GetAccessor()
                        {
                            // New Video GroupAccessor per call.
                            return new Transfer.Export.Avi.MXF_DNxHD_36_.Video.GroupAccessor();
                        }
                        /// <summary>
                        /// Video group path, repeated in full inside each leaf key.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(DNxHD 36)/Video";
                        public partial class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_DNxHD_36_.Video>
                        {
                            /// <summary>
                            /// Format accessor typed by MxfDnxhd36VideoProfile, the profile enum
                            /// used only by this preset.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_36_.Video.Format,MxfDnxhd36VideoProfile> Format { get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_36_.Video.Format, MxfDnxhd36VideoProfile>(); } }
                            /// <summary>
                            /// ScalingMethod accessor with the shared enum.
                            /// </summary>
                            public Accessor<Transfer.Export.Avi.MXF_DNxHD_36_.Video.ScalingMethod,Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<Transfer.Export.Avi.MXF_DNxHD_36_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                        }
                        public partial class Format
                        {
                            public static string Value
                            {
                                // Stored DNxHD 36 video format string.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                // Entry for writes and candidates.
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                            /// <summary>
                            /// Reverse lookup over seven progressive profiles; "1920x1080 29.97p"
                            /// yields _1920x1080_2997p.
                            /// </summary>
                            public static bool TryParse(string value, out MxfDnxhd36VideoProfile key)
                            {
                                // Fallback _1920x1080_60p; "1920x1080 59.94i", valid in the 145
                                // table, is absent here and returns false with this key.
                                key = MxfDnxhd36VideoProfile._1920x1080_60p;
                                if (!_table.ContainsValue(value)) return false;
                                // Hit is certain after ContainsValue; strings are unique.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static MxfDnxhd36VideoProfile TypeValue
                            {
                                get
                                {
                                    MxfDnxhd36VideoProfile value;
                                    // Unknown or null stored strings throw rather than default.
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            public static void SetValue(MxfDnxhd36VideoProfile value)
                            {
                                // Enum write via ToAlias; round-trips only for one of the seven
                                // table strings.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // Raw write, null kept as null.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_36_.Video.Format, MxfDnxhd36VideoProfile> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_DNxHD_36_.Video.Format, MxfDnxhd36VideoProfile>();
                            }
                            /// <summary>
                            /// Full literal path for this leaf.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(DNxHD 36)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Seven 1920x1080 progressive profiles; unlike the 145 table there are
                            /// no interlaced or 1280x720 entries.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<MxfDnxhd36VideoProfile, string> _table = new global::System.Collections.Generic.Dictionary<MxfDnxhd36VideoProfile, string>()
                    {
                        {MxfDnxhd36VideoProfile._1920x1080_60p, "1920x1080 60p"},
                        {MxfDnxhd36VideoProfile._1920x1080_5994p, "1920x1080 59.94p"},
                        {MxfDnxhd36VideoProfile._1920x1080_50p, "1920x1080 50p"},
                        {MxfDnxhd36VideoProfile._1920x1080_2997p, "1920x1080 29.97p"},
                        {MxfDnxhd36VideoProfile._1920x1080_25p, "1920x1080 25p"},
                        {MxfDnxhd36VideoProfile._1920x1080_24p, "1920x1080 24p"},
                        {MxfDnxhd36VideoProfile._1920x1080_2398p, "1920x1080 23.98p"}
                    };
                        }
                        public partial class ScalingMethod
                        {
                            public static string Value
                            {
                                // Stored scaling method string for the DNxHD 36 preset.
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                // Entry for writes and candidates.
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                            /// <summary>
                            /// Three-string lookup; unknown input returns false with Bars.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                            {
                                key = Third.Config.ScalingMethod.Bars;
                                if (!_table.ContainsValue(value)) return false;
                                // Match guaranteed after ContainsValue.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    Third.Config.ScalingMethod value;
                                    // Throws for stored strings outside "Bars", "Crop", "Stretch".
                                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }
                            public static void SetValue(Third.Config.ScalingMethod value)
                            {
                                // Enum write via ToAlias.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // Raw string write without validation.
                                Item.Value = value?.ToString();
                            }
                            public static Accessor<Transfer.Export.Avi.MXF_DNxHD_36_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<Transfer.Export.Avi.MXF_DNxHD_36_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }
                            /// <summary>
                            /// Full literal path for this leaf.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(DNxHD 36)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same three methods as the other scaling tables.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>()
                    {
                        {Third.Config.ScalingMethod.Bars, "Bars"},
                        {Third.Config.ScalingMethod.Crop, "Crop"},
                        {Third.Config.ScalingMethod.Stretch, "Stretch"}
                    };
                        }
                    }
                    public partial class Audio
                    {
                        /// <summary>
                        /// Config group for the DNxHD 36 Audio path, resolved through Key on each
                        /// read.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }
                    }
                }
            }
        }
    }
}

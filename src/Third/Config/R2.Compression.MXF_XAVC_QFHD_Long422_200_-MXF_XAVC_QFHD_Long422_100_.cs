/*
 * Exposes the compression settings of three MXF XAVC QFHD Long422 profiles as static, typed views
 * over a string store addressed by slash-separated key paths. Each leaf setting class reads its
 * raw string through Util.GetValue with its own Key. It converts that string to an enum through a
 * private enum-to-string table in TryParse and TypeValue, and writes back through Item.Value from
 * either an enum or a raw string. Profile, Video and Audio classes add a Group lookup and a
 * GroupAccessor whose properties return new Accessor objects, so callers can walk from a profile
 * down to one setting. Nothing is cached: every read goes back to the store using whatever the Key
 * field holds at that moment.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class R2
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Long422_200_
            {
                public partial class Audio
                {
                    public partial class Format
                    {
                        /// <summary>
                        /// Reverse lookup from a stored string to its enum member, using _table
                        /// below. The result is true only when the string equals one of the table's
                        /// values exactly. Callers must test the returned bool rather than the out
                        /// key, because the key is also filled in on failure.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // Pre-sets the out parameter, as C# requires before any return. On
                            // failure the caller therefore sees _24bit8ch, the first table member,
                            // which looks the same as a successful parse of "24bit8ch".
                            key = DefaultAudioFormat._24bit8ch;
                            // ContainsValue scans the values linearly using the default string
                            // comparer, which is ordinal and case-sensitive, so "24Bit8ch" fails.
                            // A null argument also returns false here, because no table value is
                            // null.
                            if (!_table.ContainsValue(value)) return false;
                            // A second linear scan picks out the matching pair. Every string in
                            // the table is distinct, so the one match is the only candidate, and
                            // the default pair that FirstOrDefault could return is never reached
                            // after the check above.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        
                        /// <summary>
                        /// Typed read of the current setting: it parses Value on every access and
                        /// keeps no copy, so a change in the store shows up on the next read.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat key;
                                // A stored string with no table entry, null included, ends in
                                // InvalidOperationException rather than a default member. For
                                // null, string concatenation gives the message "No typed value for
                                // " with nothing after it.
                                if (!TryParse(Value, out key)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        
                        /// <summary>
                        /// Stores the enum's alias string. TypeValue can read the setting back only
                        /// if that alias equals the table string for the same member.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                        
                        /// <summary>
                        /// For a string, ToString returns the string itself, so this stores the
                        /// argument as given, with null kept as null. The argument is not checked
                        /// against _table: storing "24bit4ch" succeeds, and the next TypeValue read
                        /// then throws.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        
                        /// <summary>
                        /// Returns a new accessor on each call, typed with this class and the enum
                        /// it converts to.
                        /// </summary>
                        public static Third.Config.Accessor<Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Third.Config.Accessor<Audio.Format, DefaultAudioFormat>();
                        }
                        
                        /// <summary>
                        /// A public, non-readonly static field. Value and Item read it on every
                        /// call, so assigning a different path here redirects every later read and
                        /// write of this setting.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 200)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two-way map between enum members and the exact strings held in the
                        /// store. TryParse searches it by value, so every string in it must stay
                        /// distinct and match the store's spelling.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> {
                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                { DefaultAudioFormat._24bit16ch, "24bit16ch" } };
                    }
                }
            }
            
            /// <summary>
            /// Second profile. It has the same shape as the profile above it: a Video group with
            /// five settings and an Audio group with one.
            /// </summary>
            public class MXF_XAVC_QFHD_Long422_140_
            {
                /// <summary>
                /// Resolves the profile's group from the store on each access. Inside this class,
                /// Key refers to MXF_XAVC_QFHD_Long422_140_.Key, the profile path.
                /// </summary>
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                
                /// <summary>
                /// Returns a new navigation object that starts at this profile.
                /// </summary>
                public static MXF_XAVC_QFHD_Long422_140_.GroupAccessor GetAccessor() { return new MXF_XAVC_QFHD_Long422_140_.GroupAccessor(); }
                
                /// <summary>
                /// Navigation node for the profile. Each property creates a new child accessor on
                /// every read, so holding on to one instance is not needed to reach the settings.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_140_>
                {
                    /// <summary>
                    /// A new Video accessor is built on each property read.
                    /// </summary>
                    public MXF_XAVC_QFHD_Long422_140_.Video.GroupAccessor Video { get { return new MXF_XAVC_QFHD_Long422_140_.Video.GroupAccessor(); } }
                    public MXF_XAVC_QFHD_Long422_140_.Audio.GroupAccessor Audio { get { return new MXF_XAVC_QFHD_Long422_140_.Audio.GroupAccessor(); } }
                    
                }
                
                /// <summary>
                /// Root path for this profile. The Video and Audio paths below repeat this prefix
                /// as literal text and are not derived from it, so renaming the root means editing
                /// every nested Key.
                /// </summary>
                public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 140)";
                /// <summary>
                /// Groups the video settings of this profile under their own key path and group
                /// lookup.
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Key here resolves to Video.Key, the nearest enclosing declaration, not to
                    /// the profile's Key.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    
                    public static MXF_XAVC_QFHD_Long422_140_.Video.GroupAccessor GetAccessor() { return new MXF_XAVC_QFHD_Long422_140_.Video.GroupAccessor(); }
                    
                    /// <summary>
                    /// Lists one typed accessor per video setting, each pairing a setting class
                    /// with the enum that class converts to.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_140_.Video>
                    {
                        /// <summary>
                        /// Format is paired with VideoFormatQfhd, the five-rate set in the table
                        /// below.
                        /// </summary>
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Format,VideoFormatQfhd> Format { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Format,VideoFormatQfhd>(); } }
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.YUVDepth,Third.Config.YUVDepth> YUVDepth { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.YUVDepth,Third.Config.YUVDepth>(); } }
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ScalingMethod,Third.Config.ScalingMethod> ScalingMethod { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ScalingMethod,Third.Config.ScalingMethod>(); } }
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Quality,XavcQuality> Quality { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Quality,XavcQuality>(); } }
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ClosedGOP,Third.Config.ToggleState> ClosedGOP { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ClosedGOP,Third.Config.ToggleState>(); } }
                        
                    }
                    
                    /// <summary>
                    /// Path for the video group, one level under the profile root.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 140)/Video";
                    /// <summary>
                    /// Frame size and rate of the video for this profile.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Reads the raw string at Format.Key. C# name lookup picks the innermost
                        /// Key, so each leaf class reads its own path even though every enclosing
                        /// class also declares a Key.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// The debugger will not show this property, so inspecting the class in a
                        /// debugger does not trigger a store lookup through it.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Passes through whatever candidate list the store item holds. Nothing
                        /// here checks it against _table.
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        
                        /// <summary>
                        /// Worked case: "3840x2160 25p" passes ContainsValue, then FirstOrDefault
                        /// finds the pair whose value it is, so key becomes _3840x2160_25p. The
                        /// input "3840x2160 60p" returns false with the key left at 59.94p.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatQfhd key)
                        {
                            // Failure default is the first table member, 59.94p.
                            key = VideoFormatQfhd._3840x2160_5994p;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        
                        public static VideoFormatQfhd TypeValue
                        {
                            get
                            {
                                VideoFormatQfhd key;
                                // Any stored string outside the five table entries throws here,
                                // for example "3840x2160 30p".
                                if (!TryParse(Value, out key)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        
                        /// <summary>
                        /// The alias written must equal the matching table string, for example
                        /// "3840x2160 29.97p", or TypeValue will throw on the next read.
                        /// </summary>
                        public static void SetValue(VideoFormatQfhd value) { Item.Value = value.ToAlias(); }
                        
                        /// <summary>
                        /// Raw strings are written without validation, so the stored text must
                        /// already use the table's exact spelling and spacing.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        
                        public static Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Format, VideoFormatQfhd> GetAccessor()
                        {
                            return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Format, VideoFormatQfhd>();
                        }
                        
                        /// <summary>
                        /// Leaf path: the video group path followed by "/Format".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 140)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Five rates for this profile. The first entry doubles as the failure
                        /// default in TryParse.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string> {
                { VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
                { VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
                { VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
                { VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
                { VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" } };
                    }
                    
                    /// <summary>
                    /// Bit depth setting, stored as the plain digit strings "8" and "10".
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        
                        /// <summary>
                        /// The comparison is on strings, not numbers: "10" parses to _10, but "010"
                        /// or " 10" returns false with the key left at _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Failure default is _8, the first table member.
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth key;
                                // Throws if the stored text is anything other than "8" or "10".
                                if (!TryParse(Value, out key)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        
                        /// <summary>
                        /// The alias written must read back as "8" or "10" for TypeValue to accept
                        /// it.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        
                        /// <summary>
                        /// Stores the string unchanged. For example, storing "12" succeeds, but
                        /// TypeValue then throws.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        
                        public static Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                        
                        /// <summary>
                        /// Leaf path for bit depth under this profile's video group.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 140)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Only two depths are mapped. A third enum member added elsewhere would
                        /// need an entry here before TryParse could return it.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> {
                { Third.Config.YUVDepth._8, "8" },
                { Third.Config.YUVDepth._10, "10" } };
                    }
                    
                    /// <summary>
                    /// How the picture is fitted to the frame, taken from the three names Bars,
                    /// Crop and Stretch.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        
                        /// <summary>
                        /// Exact, case-sensitive match: "crop" returns false with key Bars, while
                        /// "Crop" returns Crop.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // Failure default is Bars, the first table member.
                            key = Third.Config.ScalingMethod.Bars;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod key;
                                // A stored string outside the three names throws
                                // InvalidOperationException.
                                if (!TryParse(Value, out key)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        
                        /// <summary>
                        /// Writes the enum's alias, which TypeValue must later find among "Bars",
                        /// "Crop" and "Stretch".
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                        
                        /// <summary>
                        /// Writes the raw string unchecked. Null is stored as null, and TypeValue
                        /// would then throw.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        
                        public static Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                        }
                        
                        /// <summary>
                        /// Leaf path for the scaling setting.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 140)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Enum names and stored strings are spelled the same here, but TryParse
                        /// relies only on the strings.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> {
                { Third.Config.ScalingMethod.Bars, "Bars" },
                { Third.Config.ScalingMethod.Crop, "Crop" },
                { Third.Config.ScalingMethod.Stretch, "Stretch" } };
                    }
                    
                    /// <summary>
                    /// Encoding quality level, chosen from HiSpeed, Normal and Fine.
                    /// </summary>
                    public class Quality
                    {
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        
                        /// <summary>
                        /// For example, "Fine" returns true with key Fine, while "High" returns
                        /// false with key HiSpeed.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            // Failure default is HiSpeed, the first table member.
                            key = XavcQuality.HiSpeed;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality key;
                                // Throws when the store holds a quality name that is not in the
                                // table.
                                if (!TryParse(Value, out key)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        
                        /// <summary>
                        /// The enum is written as its alias string, which TypeValue must be able to
                        /// match exactly.
                        /// </summary>
                        public static void SetValue(XavcQuality value) { Item.Value = value.ToAlias(); }
                        
                        /// <summary>
                        /// The raw string goes to the store as given. Only a later TypeValue read
                        /// reveals a name missing from the table.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        
                        public static Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Quality, XavcQuality> GetAccessor()
                        {
                            return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.Quality, XavcQuality>();
                        }
                        
                        /// <summary>
                        /// Leaf path for quality under this profile's video group.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 140)/Video/Quality";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Three quality names. Their order fixes which member serves as the
                        /// failure default.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string> {
                { XavcQuality.HiSpeed, "HiSpeed" },
                { XavcQuality.Normal, "Normal" },
                { XavcQuality.Fine, "Fine" } };
                    }
                    
                    /// <summary>
                    /// Closed-GOP flag, stored as "On" or "Off".
                    /// </summary>
                    public class ClosedGOP
                    {
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        
                        /// <summary>
                        /// Case matters: "off" and "OFF" both return false and leave the key at On,
                        /// the opposite of what they spell.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ToggleState key)
                        {
                            // Failure default is On, so a caller that ignores the bool would treat
                            // any unreadable flag as on.
                            key = Third.Config.ToggleState.On;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        
                        public static Third.Config.ToggleState TypeValue
                        {
                            get
                            {
                                Third.Config.ToggleState key;
                                // Anything other than exactly "On" or "Off", null included, throws
                                // here.
                                if (!TryParse(Value, out key)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        
                        /// <summary>
                        /// Writes the ToggleState's alias, which must equal "On" or "Off" to be
                        /// read back.
                        /// </summary>
                        public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
                        
                        /// <summary>
                        /// Stores the raw string. For example "true" is accepted here, and
                        /// TypeValue then throws.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        
                        public static Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ClosedGOP, Third.Config.ToggleState> GetAccessor()
                        {
                            return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Video.ClosedGOP, Third.Config.ToggleState>();
                        }
                        
                        /// <summary>
                        /// Leaf path for the closed-GOP flag.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 140)/Video/ClosedGOP";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The two-state map. Both directions of the conversion depend on these
                        /// exact strings.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> {
                { Third.Config.ToggleState.On, "On" },
                { Third.Config.ToggleState.Off, "Off" } };
                    }
                    
                }
                /// <summary>
                /// Audio group of this profile. It holds one setting, the channel format.
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Key resolves to Audio.Key, the audio group path.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    
                    public static MXF_XAVC_QFHD_Long422_140_.Audio.GroupAccessor GetAccessor() { return new MXF_XAVC_QFHD_Long422_140_.Audio.GroupAccessor(); }
                    
                    /// <summary>
                    /// Exposes the single audio accessor, paired with DefaultAudioFormat.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_140_.Audio>
                    {
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Audio.Format,DefaultAudioFormat> Format { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Audio.Format,DefaultAudioFormat>(); } }
                        
                    }
                    
                    /// <summary>
                    /// Audio group path under this profile's root.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 140)/Audio";
                    /// <summary>
                    /// Audio bit depth and channel count, chosen from "24bit8ch" and "24bit16ch".
                    /// </summary>
                    public class Format
                    {
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        
                        /// <summary>
                        /// For example, "24bit16ch" returns _24bit16ch, while "24bit4ch" returns
                        /// false with the key left at _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            key = DefaultAudioFormat._24bit8ch;
                            // An ordinal scan of two values, so null or differently cased input
                            // returns false.
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat key;
                                // Throws for any stored string outside the two audio formats.
                                if (!TryParse(Value, out key)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        
                        /// <summary>
                        /// The alias written must be "24bit8ch" or "24bit16ch" for TypeValue to
                        /// accept it.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                        
                        /// <summary>
                        /// Unchecked raw write. The string must already match the table for the
                        /// typed read to work.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        
                        public static Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Audio.Format, DefaultAudioFormat> GetAccessor()
                        {
                            return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_140_.Audio.Format, DefaultAudioFormat>();
                        }
                        
                        /// <summary>
                        /// Leaf path: the audio group path followed by "/Format".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 140)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The same two audio formats as the first profile's Audio.Format table.
                        /// Each table is separate, so a change must be made in each copy.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> {
                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                { DefaultAudioFormat._24bit16ch, "24bit16ch" } };
                    }
                }
            }
            
            public partial class MXF_XAVC_QFHD_Long422_100_
            {
                /// <summary>
                /// Group lookup for the third profile. Key here is MXF_XAVC_QFHD_Long422_100_.Key.
                /// </summary>
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                
                /// <summary>
                /// Returns a new navigation object rooted at this profile.
                /// </summary>
                public static MXF_XAVC_QFHD_Long422_100_.GroupAccessor GetAccessor() { return new MXF_XAVC_QFHD_Long422_100_.GroupAccessor(); }
                
                /// <summary>
                /// Navigation node for this profile, with new Video and Audio accessors built on
                /// every property read.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_100_>
                {
                    /// <summary>
                    /// A new Video accessor is created on each read.
                    /// </summary>
                    public MXF_XAVC_QFHD_Long422_100_.Video.GroupAccessor Video { get { return new MXF_XAVC_QFHD_Long422_100_.Video.GroupAccessor(); } }
                    public MXF_XAVC_QFHD_Long422_100_.Audio.GroupAccessor Audio { get { return new MXF_XAVC_QFHD_Long422_100_.Audio.GroupAccessor(); } }
                    
                }
                
                /// <summary>
                /// Root path for this profile. As with the other profiles, nested Keys repeat it as
                /// literal text.
                /// </summary>
                public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 100)";
                public partial class Video
                {
                    /// <summary>
                    /// Resolves the video group of this profile on each access.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    
                    /// <summary>
                    /// Returns a new video navigation object for this profile.
                    /// </summary>
                    public static MXF_XAVC_QFHD_Long422_100_.Video.GroupAccessor GetAccessor() { return new MXF_XAVC_QFHD_Long422_100_.Video.GroupAccessor(); }
                    
                    /// <summary>
                    /// Video accessors for this profile. Format uses VideoFormatQfhdHfr rather than
                    /// the five-rate VideoFormatQfhd.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_100_.Video>
                    {
                        /// <summary>
                        /// Format pairs with VideoFormatQfhdHfr, whose table below holds three
                        /// rates, so the same 59.94p text that the second profile accepts fails
                        /// here.
                        /// </summary>
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Format,VideoFormatQfhdHfr> Format { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Format,VideoFormatQfhdHfr>(); } }
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.YUVDepth,Third.Config.YUVDepth> YUVDepth { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.YUVDepth,Third.Config.YUVDepth>(); } }
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.ScalingMethod,Third.Config.ScalingMethod> ScalingMethod { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.ScalingMethod,Third.Config.ScalingMethod>(); } }
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Quality,XavcQuality> Quality { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Quality,XavcQuality>(); } }
                        public Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.ClosedGOP,Third.Config.ToggleState> ClosedGOP { get { return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.ClosedGOP,Third.Config.ToggleState>(); } }
                        
                    }
                    
                    /// <summary>
                    /// Video group path for this profile.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 100)/Video";
                    /// <summary>
                    /// Frame size and rate setting for this profile, limited to three rates.
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Reads the raw string at this class's own Key, the path for this
                        /// profile's video format.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        
                        /// <summary>
                        /// Worked case: "3840x2160 23.98p" returns _3840x2160_2398p, while
                        /// "3840x2160 59.94p" returns false because it is not in this table.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatQfhdHfr key)
                        {
                            // Failure default is 29.97p, the first member of this shorter table.
                            key = VideoFormatQfhdHfr._3840x2160_2997p;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        
                        public static VideoFormatQfhdHfr TypeValue
                        {
                            get
                            {
                                VideoFormatQfhdHfr key;
                                // Throws for a stored rate outside the three entries, for example
                                // "3840x2160 50p".
                                if (!TryParse(Value, out key)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        
                        /// <summary>
                        /// The alias written must equal one of the three table strings for the
                        /// value to read back.
                        /// </summary>
                        public static void SetValue(VideoFormatQfhdHfr value) { Item.Value = value.ToAlias(); }
                        
                        /// <summary>
                        /// The raw string is stored unchecked. A rate valid for the second profile
                        /// but absent here makes TypeValue throw.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        
                        public static Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Format, VideoFormatQfhdHfr> GetAccessor()
                        {
                            return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.Format, VideoFormatQfhdHfr>();
                        }
                        
                        /// <summary>
                        /// Leaf path for this profile's video format.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 100)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Three rates, 29.97p, 25p and 23.98p. The first is the failure default.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<VideoFormatQfhdHfr, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatQfhdHfr, string> {
                { VideoFormatQfhdHfr._3840x2160_2997p, "3840x2160 29.97p" },
                { VideoFormatQfhdHfr._3840x2160_25p, "3840x2160 25p" },
                { VideoFormatQfhdHfr._3840x2160_2398p, "3840x2160 23.98p" } };
                    }
                    
                    /// <summary>
                    /// Bit depth for this profile, mapped the same way as the second profile's
                    /// YUVDepth but through its own key and table.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        
                        /// <summary>
                        /// Only the exact strings "8" and "10" parse. Anything else returns false
                        /// with the key at _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Failure default is _8.
                            key = Third.Config.YUVDepth._8;
                            if (!_table.ContainsValue(value)) return false;
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth key;
                                // Throws unless the stored text is "8" or "10".
                                if (!TryParse(Value, out key)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                return key;
                            }
                        }
                        
                        /// <summary>
                        /// The alias written must read back as "8" or "10".
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        
                        /// <summary>
                        /// Stores the argument unchanged, with null kept as null.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        
                        public static Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            return new Third.Config.Accessor<MXF_XAVC_QFHD_Long422_100_.Video.YUVDepth, Third.Config.YUVDepth>();
                        }
                        
                        /// <summary>
                        /// Leaf path for bit depth under this profile's video group.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Long422 100)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// A separate copy of the two-depth map. Changes to the second profile's
                        /// table do not reach this one.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> {
                { Third.Config.YUVDepth._8, "8" },
                { Third.Config.YUVDepth._10, "10" } };
                    }
                }
            }
        }
    }
}

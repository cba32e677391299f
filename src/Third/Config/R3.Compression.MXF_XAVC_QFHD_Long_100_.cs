using System.Linq;
using Third.Common;
namespace Third.Config
{
    public partial class R3
    {
        public partial class Compression
        {
            /// <summary>
            /// Settings for MXF(XAVC QFHD Long 100) output group
            /// </summary>
            public class MXF_XAVC_QFHD_Long_100_
            {
                /// <summary>
                /// Get setting group.
                /// </summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                /// <summary>
                /// Get a accessor of setting group.
                /// </summary>
                /// <returns></returns>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>
                /// Key string
                /// </summary>
                /// <returns></returns>
                public static string Key = "R3/Compression/MXF(XAVC QFHD Long 100)";
                /// <summary>
                /// A helper class that allows easy access settings.
                /// </summary>
                /// <returns></returns>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long_100_>
                {
                    /// <summary>
                    /// Access an element in setting group or sub-group.
                    /// </summary>
                    /// <returns></returns>
                    public Video.GroupAccessor Video => new Video.GroupAccessor();
                    /// <summary>
                    /// Access an element in setting group or sub-group.
                    /// </summary>
                    /// <returns></returns>
                    public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                }
                /// <summary>
                /// Settings for Video
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// Get setting group.
                    /// </summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    /// <summary>
                    /// Get a accessor of setting group.
                    /// </summary>
                    /// <returns></returns>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// Key string
                    /// </summary>
                    /// <returns></returns>
                    public static string Key = "R3/Compression/MXF(XAVC QFHD Long 100)/Video";
                    /// <summary>
                    /// A helper class that allows easy access settings.
                    /// </summary>
                    /// <returns></returns>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        /// <summary>
                        /// Access an element in setting group or sub-group.
                        /// </summary>
                        /// <returns></returns>
                        public Accessor<Format, VideoFormatQfhdHfr> Format => new Accessor<Format, VideoFormatQfhdHfr>();
                        /// <summary>
                        /// Access an element in setting group or sub-group.
                        /// </summary>
                        /// <returns></returns>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        /// <summary>
                        /// Access an element in setting group or sub-group.
                        /// </summary>
                        /// <returns></returns>
                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                        /// <summary>
                        /// Access an element in setting group or sub-group.
                        /// </summary>
                        /// <returns></returns>
                        public Accessor<Quality, XavcQuality> Quality => new Accessor<Quality, XavcQuality>();
                        /// <summary>
                        /// Access an element in setting group or sub-group.
                        /// </summary>
                        /// <returns></returns>
                        public Accessor<ClosedGOP, ToggleState> ClosedGOP => new Accessor<ClosedGOP, ToggleState>();
                    }
                    /// <summary>
                    /// Item info
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Get current value as string
                        /// </summary>
                        /// <returns></returns>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        /// <summary>
                        /// Hides Item from debugger variable windows, so inspecting this class does
                        /// not run a store lookup through GetItem each time it is shown.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]          
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// Get candidate values as string
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Parse a string and return a value in typed value
                        /// </summary>
                        /// <returns></returns>
                        public static bool TryParse(string value, out VideoFormatQfhdHfr key)
                        {
                            // The out value is set before any check, so a failed parse always
                            // hands back the enum default rather than a leftover value.
                            key = default(VideoFormatQfhdHfr);
                            // Matching is exact and case-sensitive against the table text.
                            // "3840x2160 25p" parses, but "3840x2160 25P" or a value with a
                            // trailing space does not. A null input finds no entry and returns
                            // false.
                            if (!_table.ContainsValue(value))
                            {
                                // A string missing from the table is reported as false rather than
                                // thrown, so callers can test values such as store Candidates that
                                // this table does not list.
                                return false;
                            }
                            // Reached only after the check above, so a matching pair exists and
                            // FirstOrDefault never falls back to a default pair here. If two
                            // entries ever shared a text, the first in enumeration order would
                            // win.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
          
                        /// <summary>
                        /// Get current value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static VideoFormatQfhdHfr TypeValue
                        {
                            // Reads the stored string and converts it on every access. Nothing is
                            // cached, so a later SetValue is seen on the next read.
                            get
                            {
                                VideoFormatQfhdHfr v;
                                // Any stored text outside _table, including text the store offers
                                // as a candidate, makes this getter throw. Use TryParse with Value
                                // when that must not fail.
                                if(!TryParse(Value, out v))
                                {
                                    // The message reads Value again, so it shows the stored text
                                    // as it is at the moment of the throw.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return v;
                            }
                        }
          
                        /// <summary>
                        /// Set new value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(VideoFormatQfhdHfr value) => Item.Value = value.ToAlias();
          
                        /// <summary>
                        /// Set new value as string value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(string value) => Item.Value = value;
                        /// <summary>
                        /// Get a accessor of setting item.
                        /// </summary>
                        /// <returns></returns>
                        public static Accessor<Format, VideoFormatQfhdHfr> GetAccessor() => new Accessor<Format, VideoFormatQfhdHfr>();
              
                        /// <summary>
                        /// Key string
                        /// </summary>
                        /// <returns></returns>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 100)/Video/Format";
                
                        /// <summary>
                        /// Setting level. Higher value is higher level.
                        /// </summary>
                        /// <returns></returns>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// These are the only texts TryParse accepts, for example "3840x2160
                        /// 29.97p" maps to _3840x2160_2997p. Adding a member to VideoFormatQfhdHfr
                        /// does not make it parseable here until a pair is added, and each text
                        /// must stay unique.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<VideoFormatQfhdHfr, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatQfhdHfr, string>() {{VideoFormatQfhdHfr._3840x2160_2997p, "3840x2160 29.97p"}, {VideoFormatQfhdHfr._3840x2160_25p, "3840x2160 25p"}, {VideoFormatQfhdHfr._3840x2160_2398p, "3840x2160 23.98p"}};
                    }
                    /// <summary>
                    /// Item info
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// Get current value as string
                        /// </summary>
                        /// <returns></returns>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        /// <summary>
                        /// Hides Item from debugger variable windows, so inspecting this class does
                        /// not run a store lookup through GetItem each time it is shown.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]          
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// Get candidate values as string
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Parse a string and return a value in typed value
                        /// </summary>
                        /// <returns></returns>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // The out value is set before any check, so a failed parse always
                            // yields the default YUVDepth.
                            key = default(Third.Config.YUVDepth);
                            // Matching is exact and ordinal, so "10" parses but "10bit" or " 10"
                            // do not. Null returns false.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Reached only after the value is known to exist, so the pair found is
                            // always a real one.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
          
                        /// <summary>
                        /// Get current value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                Third.Config.YUVDepth v;
                                // The stored text must be "8" or "10". Anything else makes this
                                // getter throw instead of returning a default.
                                if(!TryParse(Value, out v))
                                {
                                    // Value is read again here, so the message reflects the store
                                    // at the time of the throw.
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return v;
                            }
                        }
          
                        /// <summary>
                        /// Set new value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(Third.Config.YUVDepth value) => Item.Value = value.ToAlias();
          
                        /// <summary>
                        /// Set new value as string value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(string value) => Item.Value = value;
                        /// <summary>
                        /// Get a accessor of setting item.
                        /// </summary>
                        /// <returns></returns>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() => new Accessor<YUVDepth, Third.Config.YUVDepth>();
              
                        /// <summary>
                        /// Key string
                        /// </summary>
                        /// <returns></returns>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 100)/Video/YUVDepth";
                
                        /// <summary>
                        /// Setting level. Higher value is higher level.
                        /// </summary>
                        /// <returns></returns>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Text is the bare digit count, for example "8" maps to _8. Both texts
                        /// must stay distinct for the reverse lookup in TryParse to be unambiguous.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>() {{Third.Config.YUVDepth._8, "8"}, {Third.Config.YUVDepth._10, "10"}};
                    }
                    /// <summary>
                    /// Item info
                    /// </summary>
                    public class ScalingMethod
                    {
                        /// <summary>
                        /// Get current value as string
                        /// </summary>
                        /// <returns></returns>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        /// <summary>
                        /// Hides Item from debugger variable windows, so inspecting this class does
                        /// not run a store lookup through GetItem each time it is shown.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]          
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// Get candidate values as string
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Parse a string and return a value in typed value
                        /// </summary>
                        /// <returns></returns>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // The out value is set before any check, so a failed parse always
                            // yields the default ScalingMethod.
                            key = default(Third.Config.ScalingMethod);
                            // Comparison is case-sensitive, so "Crop" parses and "crop" does not.
                            // Null returns false.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Reached only after the value is known to exist, so the pair found is
                            // always a real one.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
          
                        /// <summary>
                        /// Get current value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                Third.Config.ScalingMethod v;
                                // Stored text outside Bars, Crop and Stretch makes this getter
                                // throw.
                                if(!TryParse(Value, out v))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return v;
                            }
                        }
          
                        /// <summary>
                        /// Set new value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();
          
                        /// <summary>
                        /// Set new value as string value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(string value) => Item.Value = value;
                        /// <summary>
                        /// Get a accessor of setting item.
                        /// </summary>
                        /// <returns></returns>
                        public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
              
                        /// <summary>
                        /// Key string
                        /// </summary>
                        /// <returns></returns>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 100)/Video/ScalingMethod";
                
                        /// <summary>
                        /// Setting level. Higher value is higher level.
                        /// </summary>
                        /// <returns></returns>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The accepted texts match the member names exactly, for example "Stretch"
                        /// maps to Stretch. A new ScalingMethod member needs its own pair here
                        /// before it can be read back typed.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>() {{Third.Config.ScalingMethod.Bars, "Bars"}, {Third.Config.ScalingMethod.Crop, "Crop"}, {Third.Config.ScalingMethod.Stretch, "Stretch"}};
                    }
                    /// <summary>
                    /// Item info
                    /// </summary>
                    public class Quality
                    {
                        /// <summary>
                        /// Get current value as string
                        /// </summary>
                        /// <returns></returns>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        /// <summary>
                        /// Hides Item from debugger variable windows, so inspecting this class does
                        /// not run a store lookup through GetItem each time it is shown.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]          
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// Get candidate values as string
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Parse a string and return a value in typed value
                        /// </summary>
                        /// <returns></returns>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            // The out value is set before any check, so a failed parse always
                            // yields the default XavcQuality.
                            key = default(XavcQuality);
                            // Comparison is exact and case-sensitive, so "HiSpeed" parses and
                            // "Hispeed" does not. Null returns false.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Reached only after the value is known to exist, so the pair found is
                            // always a real one.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
          
                        /// <summary>
                        /// Get current value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                XavcQuality v;
                                // Stored text outside HiSpeed, Normal and Fine makes this getter
                                // throw.
                                if(!TryParse(Value, out v))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return v;
                            }
                        }
          
                        /// <summary>
                        /// Set new value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(XavcQuality value) => Item.Value = value.ToAlias();
          
                        /// <summary>
                        /// Set new value as string value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(string value) => Item.Value = value;
                        /// <summary>
                        /// Get a accessor of setting item.
                        /// </summary>
                        /// <returns></returns>
                        public static Accessor<Quality, XavcQuality> GetAccessor() => new Accessor<Quality, XavcQuality>();
              
                        /// <summary>
                        /// Key string
                        /// </summary>
                        /// <returns></returns>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 100)/Video/Quality";
                
                        /// <summary>
                        /// Setting level. Higher value is higher level.
                        /// </summary>
                        /// <returns></returns>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// These three texts are the only ones TryParse maps back to XavcQuality.
                        /// Each must stay unique.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>() {{XavcQuality.HiSpeed, "HiSpeed"}, {XavcQuality.Normal, "Normal"}, {XavcQuality.Fine, "Fine"}};
                    }
                    /// <summary>
                    /// Item info
                    /// </summary>
                    public class ClosedGOP
                    {
                        /// <summary>
                        /// Get current value as string
                        /// </summary>
                        /// <returns></returns>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        /// <summary>
                        /// Hides Item from debugger variable windows, so inspecting this class does
                        /// not run a store lookup through GetItem each time it is shown.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]          
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// Get candidate values as string
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Parse a string and return a value in typed value
                        /// </summary>
                        /// <returns></returns>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            // The out value is set before any check, so a failed parse always
                            // yields the default ToggleState. That default is returned together
                            // with false, so callers must check the result rather than the key.
                            key = default(ToggleState);
                            // Only "On" and "Off" match, case-sensitively, so "on", "true" or null
                            // return false.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Reached only after the value is known to exist, so the pair found is
                            // always a real one.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
          
                        /// <summary>
                        /// Get current value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState v;
                                // Stored text other than "On" or "Off" makes this getter throw.
                                if(!TryParse(Value, out v))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return v;
                            }
                        }
          
                        /// <summary>
                        /// Set new value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
          
                        /// <summary>
                        /// Set new value as string value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(string value) => Item.Value = value;
                        /// <summary>
                        /// Get a accessor of setting item.
                        /// </summary>
                        /// <returns></returns>
                        public static Accessor<ClosedGOP, ToggleState> GetAccessor() => new Accessor<ClosedGOP, ToggleState>();
              
                        /// <summary>
                        /// Key string
                        /// </summary>
                        /// <returns></returns>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 100)/Video/ClosedGOP";
                
                        /// <summary>
                        /// Setting level. Higher value is higher level.
                        /// </summary>
                        /// <returns></returns>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Both texts must stay distinct so the reverse lookup in TryParse picks
                        /// the right state.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() {{ToggleState.On, "On"}, {ToggleState.Off, "Off"}};
                    }
                }
                /// <summary>
                /// Settings for Audio
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// Get setting group.
                    /// </summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    /// <summary>
                    /// Get a accessor of setting group.
                    /// </summary>
                    /// <returns></returns>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>
                    /// Key string
                    /// </summary>
                    /// <returns></returns>
                    public static string Key = "R3/Compression/MXF(XAVC QFHD Long 100)/Audio";
                    /// <summary>
                    /// A helper class that allows easy access settings.
                    /// </summary>
                    /// <returns></returns>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// Access an element in setting group or sub-group.
                        /// </summary>
                        /// <returns></returns>
                        public Accessor<Format, DefaultAudioFormat> Format => new Accessor<Format, DefaultAudioFormat>();
                    }
                    /// <summary>
                    /// Item info
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// Get current value as string
                        /// </summary>
                        /// <returns></returns>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        /// <summary>
                        /// Hides Item from debugger variable windows, so inspecting this class does
                        /// not run a store lookup through GetItem each time it is shown.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]          
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// Get candidate values as string
                        /// </summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                        /// <summary>
                        /// Parse a string and return a value in typed value
                        /// </summary>
                        /// <returns></returns>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // The out value is set before any check, so a failed parse always
                            // yields the default DefaultAudioFormat.
                            key = default(DefaultAudioFormat);
                            // The text must match exactly, for example "24bit8ch". "24bit8Ch" or
                            // null return false.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Reached only after the value is known to exist, so the pair found is
                            // always a real one.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
          
                        /// <summary>
                        /// Get current value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                DefaultAudioFormat v;
                                // Stored text other than the two listed layouts makes this getter
                                // throw.
                                if(!TryParse(Value, out v))
                                {
                                    throw new global::System.InvalidOperationException("No typed value for " + Value);
                                }
                                return v;
                            }
                        }
          
                        /// <summary>
                        /// Set new value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();
          
                        /// <summary>
                        /// Set new value as string value
                        /// </summary>
                        /// <returns></returns>
                        public static void SetValue(string value) => Item.Value = value;
                        /// <summary>
                        /// Get a accessor of setting item.
                        /// </summary>
                        /// <returns></returns>
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() => new Accessor<Format, DefaultAudioFormat>();
              
                        /// <summary>
                        /// Key string
                        /// </summary>
                        /// <returns></returns>
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 100)/Audio/Format";
                
                        /// <summary>
                        /// Setting level. Higher value is higher level.
                        /// </summary>
                        /// <returns></returns>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// These are the only layouts this group maps back to DefaultAudioFormat. A
                        /// new member of that enum needs its own pair here.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>() {{DefaultAudioFormat._24bit8ch, "24bit8ch"}, {DefaultAudioFormat._24bit16ch, "24bit16ch"}};
                    }
                }
            }
        }
    }
}

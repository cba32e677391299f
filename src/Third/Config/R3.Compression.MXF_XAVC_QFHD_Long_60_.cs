using System.Linq;
using Third.Common;
namespace Third.Config
{
    public partial class R3
    {
        public partial class Compression
        {
            /// <summary>
            /// Settings for MXF(XAVC QFHD Long 60) output group
            /// </summary>
            public partial class MXF_XAVC_QFHD_Long_60_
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
                public static string Key = "R3/Compression/MXF(XAVC QFHD Long 60)";
                /// <summary>
                /// A helper class that allows easy access settings.
                /// </summary>
                /// <returns></returns>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long_60_>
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
                public partial class Video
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
                    public static string Key = "R3/Compression/MXF(XAVC QFHD Long 60)/Video";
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
                            // hands back the enum default.
                            key = default(VideoFormatQfhdHfr);
                            // Matching is exact and case-sensitive against the table text.
                            // "3840x2160 23.98p" parses, but "3840x2160 23.976p" does not. Null
                            // returns false.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
                            // Reached only after the check above, so a matching pair always
                            // exists. If two entries shared a text, the first in enumeration order
                            // would win.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
          
                        /// <summary>
                        /// Get current value as typed value
                        /// </summary>
                        /// <returns></returns>
                        public static VideoFormatQfhdHfr TypeValue
                        {
                            get
                            {
                                VideoFormatQfhdHfr v;
                                // Any stored text outside _table makes this getter throw. Use
                                // TryParse with Value when that must not fail.
                                if(!TryParse(Value, out v))
                                {
                                    // Value is read again here, so the message shows the stored
                                    // text at the time of the throw.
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
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 60)/Video/Format";
                
                        /// <summary>
                        /// Setting level. Higher value is higher level.
                        /// </summary>
                        /// <returns></returns>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// This table has the same three frame formats as the Long 100 group.
                        /// Editing one does not change the other, so both must be kept in step by
                        /// hand if they are meant to match.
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
                            // Only the exact texts "8" and "10" match. Null returns false.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }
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
                                // Stored text other than "8" or "10" makes this getter throw.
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
                        public static string Key = "R3/Compression/MXF(XAVC QFHD Long 60)/Video/YUVDepth";
                
                        /// <summary>
                        /// Setting level. Higher value is higher level.
                        /// </summary>
                        /// <returns></returns>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Same pairs as the Long 100 group, kept as a separate table, so a change
                        /// here affects this group only.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>() {{Third.Config.YUVDepth._8, "8"}, {Third.Config.YUVDepth._10, "10"}};
                    }
                    /// <summary>
                    /// Item info
                    /// </summary>
                    public partial class ScalingMethod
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
                            // Comparison is exact and case-sensitive against the texts in _table.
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
                                // Stored text that _table does not list makes this getter throw.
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
                    }
                }
            }
        }
    }
}

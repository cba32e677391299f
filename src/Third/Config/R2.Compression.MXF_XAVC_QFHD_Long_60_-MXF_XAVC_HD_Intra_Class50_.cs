/*
 * Exposes the settings of several R2 compression profiles as nested static classes. Each class has
 * a Key string that forms a slash-separated path into a configuration store reached through
 * Cytaria.Config.Config.Util. Group classes return their Group by key and build GroupAccessor
 * objects whose properties hand out new accessors for child groups and settings. Each setting
 * class reads its raw string with GetValue and maps it to an enum through a private _table of
 * aliases in TryParse. TypeValue throws when the stored string matches no alias, and writes go
 * back through Item.Value. Every read of Value, Item or Group calls Util again with the current
 * Key.
 */
using Third.Common;

namespace Third.Config
{
    public partial class R2
    {
      public partial class Compression
      {
        public partial class MXF_XAVC_QFHD_Long_60_
        {
          public partial class Video
          {
            public partial class ScalingMethod
            {
              /// <summary>
              /// The path keeps the parentheses and spaces of "MXF(XAVC QFHD Long 60)", which the
              /// class name turns into underscores. The field is public static and not readonly, so
              /// assigning it redirects every member of this class that reads Key.
              /// </summary>
              public static string Key = "R2/Compression/MXF(XAVC QFHD Long 60)/Video/ScalingMethod";
              /// <summary>
              /// Every setting class in this file sets the same level, 100.
              /// </summary>
              public static int SettingLevel = 100;
              /// <summary>
              /// Holds the three aliases Bars, Crop and Stretch. The enum is written as
              /// Third.Config.ScalingMethod because inside this class the simple name ScalingMethod
              /// means the nested class itself, not the enum.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>(){{ Third.Config.ScalingMethod.Bars, "Bars" }, { Third.Config.ScalingMethod.Crop, "Crop" }, { Third.Config.ScalingMethod.Stretch, "Stretch" }};
            }
            
            /// <summary>
            /// Typed view of one string setting: Value gives the raw string, TypeValue the
            /// XavcQuality it maps to, and the two SetValue overloads write back through Item.
            /// </summary>
            public class Quality
            {
              /// <summary>
              /// The key is the parent Video path plus "/Quality", so renaming a segment here must
              /// match the store's layout or GetValue and GetItem look up a different entry.
              /// </summary>
              public static string Key = "R2/Compression/MXF(XAVC QFHD Long 60)/Video/Quality";
              public static int SettingLevel = 100;
              /// <summary>
              /// Maps each XavcQuality to the exact string TryParse accepts. Aliases must stay
              /// distinct, because TryParse returns the first entry whose string matches.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>(){{ XavcQuality.HiSpeed, "HiSpeed" }, { XavcQuality.Normal, "Normal" }, { XavcQuality.Fine, "Fine" }};
              /// <summary>
              /// Fetches the stored string anew on each read, with no caching in this class, so a
              /// change made through Item shows up on the next read.
              /// </summary>
              public static string Value
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              /// <summary>
              /// Hidden from debugger variable windows, so expanding this class while debugging
              /// does not evaluate the property and trigger a store lookup.
              /// </summary>
              [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// The candidate list comes from the store item, not from _table. Nothing here checks
              /// that the two hold the same strings.
              /// </summary>
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Turns a stored string into XavcQuality by exact, case-sensitive match against
              /// _table. For example, "Normal" gives XavcQuality.Normal and true, while "normal",
              /// null or "" give false.
              /// </summary>
              public static bool TryParse(string value, out XavcQuality key)
              {
                // The out parameter must be set before the early return, so a failed parse leaves
                // HiSpeed, the first table entry. Callers must check the bool and not treat
                // HiSpeed as a real result.
                key = XavcQuality.HiSpeed;
                // ContainsValue scans the values with the default string comparer, which is
                // ordinal. A null value returns false here, because no table value is null.
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                // This second scan uses ordinal == as well, so it always finds the entry that
                // ContainsValue found. The default pair of FirstOrDefault is never reached while
                // the check above stays in place.
                key = global::System.Linq.Enumerable.FirstOrDefault( _table, s => s.Value == value).Key;
                return true;
              }
              /// <summary>
              /// Throws rather than falling back to a default, so a stored string that is not an
              /// alias surfaces as an error at the first typed read.
              /// </summary>
              public static XavcQuality TypeValue
              {
                get
                {
                  XavcQuality ret;
                  // Reads Value once for parsing; the error message below reads it again through a
                  // second store lookup.
                  if(!TryParse(Value, out ret))
                  {
                    // If the stored string is null, concatenation treats it as empty and the
                    // message ends right after "for ".
                    throw new global::System.InvalidOperationException("No typed value for "+Value);
                  }
                  return ret;
                }
              }
              /// <summary>
              /// Writes whatever ToAlias returns for the enum. TypeValue can read it back only if
              /// that string equals this class's _table alias for the same member.
              /// </summary>
              public static void SetValue(XavcQuality value)
              {
                Item.Value = value.ToAlias();
              }
              /// <summary>
              /// Stores the string as given, with no check against _table or Candidates. An unknown
              /// string is kept, Value returns it, and TypeValue then throws.
              /// </summary>
              public static void SetValue(string value)
              {
                Item.Value = value;
              }
              /// <summary>
              /// Returns a new Accessor on every call. Its type arguments tie it to this class and
              /// to XavcQuality.
              /// </summary>
              public static Accessor<R2.Compression.MXF_XAVC_QFHD_Long_60_.Video.Quality, XavcQuality> GetAccessor()
              {
                return new Accessor<R2.Compression.MXF_XAVC_QFHD_Long_60_.Video.Quality, XavcQuality>();
              }
            }
            
            /// <summary>
            /// Wraps a two-state toggle stored under the ClosedGOP key. It works like Quality but
            /// with ToggleState in place of XavcQuality.
            /// </summary>
            public class ClosedGOP
            {
              public static string Key = "R2/Compression/MXF(XAVC QFHD Long 60)/Video/ClosedGOP";
              public static int SettingLevel = 100;
              /// <summary>
              /// Only the exact strings "On" and "Off" are accepted.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>(){{ ToggleState.On, "On" }, { ToggleState.Off, "Off" }};
              public static string Value
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// For example, "Off" yields ToggleState.Off and true, while "OFF" or "off" yield
              /// false and leave the key at On.
              /// </summary>
              public static bool TryParse(string value, out ToggleState key)
              {
                // A failed parse reports On, so the returned bool, not the key, tells whether the
                // stored value was understood.
                key = ToggleState.On;
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                // Reached only after ContainsValue has confirmed a match, so the Key taken here is
                // always the matching toggle.
                key = global::System.Linq.Enumerable.FirstOrDefault( _table, s => s.Value == value).Key;
                return true;
              }
              public static ToggleState TypeValue
              {
                get
                {
                  ToggleState ret;
                  // A store value outside On and Off makes this getter throw
                  // InvalidOperationException instead of guessing a state.
                  if(!TryParse(Value, out ret))
                  {
                    throw new global::System.InvalidOperationException("No typed value for "+Value);
                  }
                  return ret;
                }
              }
              public static void SetValue(ToggleState value)
              {
                // Relies on ToAlias giving "On" or "Off" for the two states, or TypeValue cannot
                // read the value back.
                Item.Value = value.ToAlias();
              }
              public static void SetValue(string value)
              {
                // Any string is accepted here, including values TryParse rejects.
                Item.Value = value;
              }
              /// <summary>
              /// Each call builds a fresh accessor object; instances are not shared.
              /// </summary>
              public static Accessor<R2.Compression.MXF_XAVC_QFHD_Long_60_.Video.ClosedGOP, ToggleState> GetAccessor()
              {
                return new Accessor<R2.Compression.MXF_XAVC_QFHD_Long_60_.Video.ClosedGOP, ToggleState>();
              }
            }
          }

          /// <summary>
          /// Audio group of the QFHD Long 60 profile. It holds one setting, Format, reachable
          /// directly or through GroupAccessor.
          /// </summary>
          public class Audio
          {
            /// <summary>
            /// Also serves as the prefix of the child Format key, which adds "/Format".
            /// </summary>
            public static string Key = "R2/Compression/MXF(XAVC QFHD Long 60)/Audio";
            public static Cytaria.Config.Group Group
            {
              get
              {
                // Looks the group up by Key on each read; no Group instance is kept here.
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            /// <summary>
            /// Typed navigation object for this group. Its only property leads to the Format
            /// setting.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_QFHD_Long_60_.Audio> {
              public Accessor<R2.Compression.MXF_XAVC_QFHD_Long_60_.Audio.Format, DefaultAudioFormat> Format
              {
                get
                {
                  // Builds a new accessor on each get, so two reads return two distinct objects.
                  return new Accessor<R2.Compression.MXF_XAVC_QFHD_Long_60_.Audio.Format, DefaultAudioFormat>();
                }
              }
            }
            /// <summary>
            /// Entry point for walking this group through accessors instead of static members.
            /// </summary>
            public static R2.Compression.MXF_XAVC_QFHD_Long_60_.Audio.GroupAccessor GetAccessor()
            {
              return new R2.Compression.MXF_XAVC_QFHD_Long_60_.Audio.GroupAccessor();
            }
            /// <summary>
            /// Audio format setting with two aliases, handled the same way as the video settings
            /// above.
            /// </summary>
            public class Format
            {
              public static string Key = "R2/Compression/MXF(XAVC QFHD Long 60)/Audio/Format";
              public static int SettingLevel = 100;
              /// <summary>
              /// The enum members begin with an underscore because identifiers cannot start with a
              /// digit, while the stored strings, "24bit8ch" and "24bit16ch", keep the leading
              /// digits.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>(){{ DefaultAudioFormat._24bit8ch, "24bit8ch" }, { DefaultAudioFormat._24bit16ch, "24bit16ch" }};
              public static string Value
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// For example, "24bit16ch" yields _24bit16ch and true; "24bit16ch " with a trailing
              /// space fails.
              /// </summary>
              public static bool TryParse(string value, out DefaultAudioFormat key)
              {
                // A failed parse leaves _24bit8ch, the first table entry.
                key = DefaultAudioFormat._24bit8ch;
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                // ContainsValue has already proved a match exists, so this lookup returns the
                // matching format.
                key = global::System.Linq.Enumerable.FirstOrDefault( _table, s => s.Value == value).Key;
                return true;
              }
              public static DefaultAudioFormat TypeValue
              {
                get
                {
                  DefaultAudioFormat ret;
                  // Throws when the stored string is neither alias.
                  if(!TryParse(Value, out ret))
                  {
                    throw new global::System.InvalidOperationException("No typed value for "+Value);
                  }
                  return ret;
                }
              }
              public static void SetValue(DefaultAudioFormat value)
              {
                // Round-trips through TypeValue only if ToAlias produces the _table string for the
                // chosen format.
                Item.Value = value.ToAlias();
              }
              public static void SetValue(string value)
              {
                // Bypasses the enum entirely; nothing checks the string against _table.
                Item.Value = value;
              }
              public static Accessor<R2.Compression.MXF_XAVC_QFHD_Long_60_.Audio.Format, DefaultAudioFormat> GetAccessor()
              {
                // Returns a new accessor bound to this Format class and DefaultAudioFormat.
                return new Accessor<R2.Compression.MXF_XAVC_QFHD_Long_60_.Audio.Format, DefaultAudioFormat>();
              }
            }
          }
        }
        
        /// <summary>
        /// Root of the XAVC HD Intra Class100 profile. It exposes a Video and an Audio subgroup
        /// through static classes and through GroupAccessor.
        /// </summary>
        public class MXF_XAVC_HD_Intra_Class100_
        {
          /// <summary>
          /// Child keys extend this path. For example, Video adds "/Video", and its Format setting
          /// becomes "R2/Compression/MXF(XAVC HD Intra Class100)/Video/Format".
          /// </summary>
          public static string Key = "R2/Compression/MXF(XAVC HD Intra Class100)";
          public static Cytaria.Config.Group Group
          {
            get
            {
              // Resolved through Util on every access.
              return Cytaria.Config.Config.Util.GetGroup(Key);
            }
          }
          /// <summary>
          /// Navigates down to the Video and Audio group accessors; the settings themselves hang
          /// off those.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_> {
            public R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.GroupAccessor Video
            {
              get
              {
                // Each read builds a new Video accessor.
                return new R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.GroupAccessor();
              }
            }
            public R2.Compression.MXF_XAVC_HD_Intra_Class100_.Audio.GroupAccessor Audio
            {
              get
              {
                // Each read builds a new Audio accessor.
                return new R2.Compression.MXF_XAVC_HD_Intra_Class100_.Audio.GroupAccessor();
              }
            }
          }
          /// <summary>
          /// Starting point for accessor-based traversal of this whole profile.
          /// </summary>
          public static R2.Compression.MXF_XAVC_HD_Intra_Class100_.GroupAccessor GetAccessor()
          {
            return new R2.Compression.MXF_XAVC_HD_Intra_Class100_.GroupAccessor();
          }
          
          /// <summary>
          /// Video subgroup holding four settings: Format, YUVDepth, ScalingMethod and Quality.
          /// </summary>
          public class Video
          {
            /// <summary>
            /// Prefix for the four video setting keys below.
            /// </summary>
            public static string Key = "R2/Compression/MXF(XAVC HD Intra Class100)/Video";
            public static Cytaria.Config.Group Group
            {
              get
              {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            /// <summary>
            /// One property per video setting, each returning a new typed accessor.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video> {
              public Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.Format, VideoFormatHd720> Format
              {
                get
                {
                  // This profile's Format uses VideoFormatHd720, which also includes 1280x720
                  // modes.
                  return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.Format, VideoFormatHd720>();
                }
              }

              /// <summary>
              /// The property is named YUVDepth, so the enum type is written as
              /// Third.Config.YUVDepth to keep the two names apart.
              /// </summary>
              public Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
              {
                get
                {
                  // Pairs the nested YUVDepth class with the Third.Config.YUVDepth enum.
                  return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.YUVDepth, Third.Config.YUVDepth>();
                }
              }

              public Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
              {
                get
                {
                  // Pairs the nested ScalingMethod class with the Third.Config.ScalingMethod enum.
                  return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                }
              }

              public Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.Quality, XavcQuality> Quality
              {
                get
                {
                  // Same XavcQuality mapping as the QFHD Long 60 profile, but under this profile's
                  // key.
                  return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.Quality, XavcQuality>();
                }
              }
            }
            /// <summary>
            /// Returns a new group accessor for this Video subgroup.
            /// </summary>
            public static R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.GroupAccessor GetAccessor()
            {
              return new R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.GroupAccessor();
            }
            
            /// <summary>
            /// Frame size and rate setting. Its nine aliases each join a resolution and a rate in
            /// one string.
            /// </summary>
            public class Format
            {
              public static string Key = "R2/Compression/MXF(XAVC HD Intra Class100)/Video/Format";
              public static int SettingLevel = 100;
              /// <summary>
              /// Nine aliases, each a resolution, a space and a rate with p or i. For example,
              /// "1280x720 50p" maps to _1280x720_50p. Because the match is exact, "1280x720 50P"
              /// or a missing space is not accepted.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<VideoFormatHd720, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatHd720, string>(){{ VideoFormatHd720._1920x1080_5994p, "1920x1080 59.94p" }, { VideoFormatHd720._1920x1080_50p, "1920x1080 50p" }, { VideoFormatHd720._1920x1080_2997p, "1920x1080 29.97p" }, { VideoFormatHd720._1920x1080_25p, "1920x1080 25p" }, { VideoFormatHd720._1920x1080_2398p, "1920x1080 23.98p" }, { VideoFormatHd720._1920x1080_5994i, "1920x1080 59.94i" }, { VideoFormatHd720._1920x1080_50i, "1920x1080 50i" }, { VideoFormatHd720._1280x720_5994p, "1280x720 59.94p" }, { VideoFormatHd720._1280x720_50p, "1280x720 50p" }};
              public static string Value
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Matches the whole string, so both the resolution and the rate suffix must agree
              /// with one alias.
              /// </summary>
              public static bool TryParse(string value, out VideoFormatHd720 key)
              {
                // On failure the key stays _1920x1080_5994p, the first entry, which is also a
                // valid mode; only the bool shows the failure.
                key = VideoFormatHd720._1920x1080_5994p;
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                // Both scans walk all nine entries in the worst case.
                key = global::System.Linq.Enumerable.FirstOrDefault( _table, s => s.Value == value).Key;
                return true;
              }
              public static VideoFormatHd720 TypeValue
              {
                get
                {
                  VideoFormatHd720 ret;
                  // A stored string outside the nine aliases makes TypeValue throw.
                  if(!TryParse(Value, out ret))
                  {
                    throw new global::System.InvalidOperationException("No typed value for "+Value);
                  }
                  return ret;
                }
              }
              public static void SetValue(VideoFormatHd720 value)
              {
                // The ToAlias result must equal one of the nine strings above for TypeValue to
                // read it back.
                Item.Value = value.ToAlias();
              }
              public static void SetValue(string value)
              {
                // Stores the text without checking it, so a resolution not in the table is kept
                // and breaks TypeValue later.
                Item.Value = value;
              }
              public static Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.Format, VideoFormatHd720> GetAccessor()
              {
                return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.Format, VideoFormatHd720>();
              }
            }

            /// <summary>
            /// Bit-depth setting with two aliases, "8" and "10".
            /// </summary>
            public class YUVDepth
            {
              public static string Key = "R2/Compression/MXF(XAVC HD Intra Class100)/Video/YUVDepth";
              public static int SettingLevel = 100;
              /// <summary>
              /// The depths are stored as text, not numbers, so the match is on the exact
              /// characters: "10" gives _10, while "010" or "10.0" fail.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>(){{ Third.Config.YUVDepth._8, "8" }, { Third.Config.YUVDepth._10, "10" }};
              public static string Value
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Inside this class the simple name YUVDepth means the class, so the out parameter
              /// names the enum with its full path.
              /// </summary>
              public static bool TryParse(string value, out Third.Config.YUVDepth key)
              {
                // A failed parse leaves _8.
                key = Third.Config.YUVDepth._8;
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                key = global::System.Linq.Enumerable.FirstOrDefault( _table, s => s.Value == value).Key;
                return true;
              }
              public static Third.Config.YUVDepth TypeValue
              {
                get
                {
                  Third.Config.YUVDepth ret;
                  // Throws if the stored text is not exactly "8" or "10".
                  if(!TryParse(Value, out ret))
                  {
                    throw new global::System.InvalidOperationException("No typed value for "+Value);
                  }
                  return ret;
                }
              }
              public static void SetValue(Third.Config.YUVDepth value)
              {
                // Writes the ToAlias text for the chosen depth.
                Item.Value = value.ToAlias();
              }
              public static void SetValue(string value)
              {
                Item.Value = value;
              }
              public static Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
              {
                return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.YUVDepth, Third.Config.YUVDepth>();
              }
            }

            /// <summary>
            /// Scaling setting for this profile, with the same three aliases as the QFHD Long 60
            /// profile.
            /// </summary>
            public class ScalingMethod
            {
              public static string Key = "R2/Compression/MXF(XAVC HD Intra Class100)/Video/ScalingMethod";
              public static int SettingLevel = 100;
              /// <summary>
              /// Bars, Crop and Stretch, matched exactly and case-sensitively.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>(){{ Third.Config.ScalingMethod.Bars, "Bars" }, { Third.Config.ScalingMethod.Crop, "Crop" }, { Third.Config.ScalingMethod.Stretch, "Stretch" }};
              public static string Value
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// For example, "Crop" yields Crop and true; "crop" yields false and leaves Bars.
              /// </summary>
              public static bool TryParse(string value, out Third.Config.ScalingMethod key)
              {
                key = Third.Config.ScalingMethod.Bars;
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                // Safe from the default result only because the ContainsValue check ran first.
                key = global::System.Linq.Enumerable.FirstOrDefault( _table, s => s.Value == value).Key;
                return true;
              }
              public static Third.Config.ScalingMethod TypeValue
              {
                get
                {
                  Third.Config.ScalingMethod ret;
                  if(!TryParse(Value, out ret))
                  {
                    throw new global::System.InvalidOperationException("No typed value for "+Value);
                  }
                  return ret;
                }
              }
              public static void SetValue(Third.Config.ScalingMethod value)
              {
                Item.Value = value.ToAlias();
              }
              public static void SetValue(string value)
              {
                Item.Value = value;
              }
              public static Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
              {
                return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.ScalingMethod, Third.Config.ScalingMethod>();
              }
            }

            /// <summary>
            /// Quality setting for the Class100 profile, which shares the XavcQuality aliases.
            /// </summary>
            public class Quality
            {
              public static string Key = "R2/Compression/MXF(XAVC HD Intra Class100)/Video/Quality";
              public static int SettingLevel = 100;
              /// <summary>
              /// HiSpeed, Normal and Fine; any other string fails TryParse.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>(){{ XavcQuality.HiSpeed, "HiSpeed" }, { XavcQuality.Normal, "Normal" }, { XavcQuality.Fine, "Fine" }};
              public static string Value
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// A failed parse reports HiSpeed, so callers must branch on the bool.
              /// </summary>
              public static bool TryParse(string value, out XavcQuality key)
              {
                key = XavcQuality.HiSpeed;
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                key = global::System.Linq.Enumerable.FirstOrDefault( _table, s => s.Value == value).Key;
                return true;
              }
              public static XavcQuality TypeValue
              {
                get
                {
                  XavcQuality ret;
                  // Reads the store, parses, and throws InvalidOperationException on an unknown
                  // string.
                  if(!TryParse(Value, out ret))
                  {
                    throw new global::System.InvalidOperationException("No typed value for "+Value);
                  }
                  return ret;
                }
              }
              public static void SetValue(XavcQuality value)
              {
                Item.Value = value.ToAlias();
              }
              public static void SetValue(string value)
              {
                Item.Value = value;
              }
              public static Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.Quality, XavcQuality> GetAccessor()
              {
                return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Video.Quality, XavcQuality>();
              }
            }
          }

          /// <summary>
          /// Audio subgroup of the Class100 profile, with one Format setting.
          /// </summary>
          public class Audio
          {
            /// <summary>
            /// Parent path for this profile's audio Format key.
            /// </summary>
            public static string Key = "R2/Compression/MXF(XAVC HD Intra Class100)/Audio";
            public static Cytaria.Config.Group Group
            {
              get
              {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Audio> {
              /// <summary>
              /// Returns a new accessor for the audio Format setting on each read.
              /// </summary>
              public Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Audio.Format, DefaultAudioFormat> Format
              {
                get
                {
                  return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Audio.Format, DefaultAudioFormat>();
                }
              }
            }
            /// <summary>
            /// Returns a new audio group accessor.
            /// </summary>
            public static R2.Compression.MXF_XAVC_HD_Intra_Class100_.Audio.GroupAccessor GetAccessor()
            {
              return new R2.Compression.MXF_XAVC_HD_Intra_Class100_.Audio.GroupAccessor();
            }
            /// <summary>
            /// Same two audio aliases as the QFHD Long 60 profile, stored under this profile's key.
            /// </summary>
            public class Format
            {
              public static string Key = "R2/Compression/MXF(XAVC HD Intra Class100)/Audio/Format";
              public static int SettingLevel = 100;
              /// <summary>
              /// The underscore-prefixed enum members map to alias strings that start with digits.
              /// </summary>
              private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>(){{ DefaultAudioFormat._24bit8ch, "24bit8ch" }, { DefaultAudioFormat._24bit16ch, "24bit16ch" }};
              public static string Value
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Accepts only "24bit8ch" or "24bit16ch" exactly.
              /// </summary>
              public static bool TryParse(string value, out DefaultAudioFormat key)
              {
                key = DefaultAudioFormat._24bit8ch;
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                key = global::System.Linq.Enumerable.FirstOrDefault( _table, s => s.Value == value).Key;
                return true;
              }
              public static DefaultAudioFormat TypeValue
              {
                get
                {
                  DefaultAudioFormat ret;
                  // Throws for any other stored string.
                  if(!TryParse(Value, out ret))
                  {
                    throw new global::System.InvalidOperationException("No typed value for "+Value);
                  }
                  return ret;
                }
              }
              public static void SetValue(DefaultAudioFormat value)
              {
                // Round-trips only if ToAlias yields one of the two aliases.
                Item.Value = value.ToAlias();
              }
              public static void SetValue(string value)
              {
                // Raw write; the string is not checked against _table.
                Item.Value = value;
              }
              public static Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Audio.Format, DefaultAudioFormat> GetAccessor()
              {
                return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class100_.Audio.Format, DefaultAudioFormat>();
              }
            }
          }
        }
        
        public partial class MXF_XAVC_HD_Intra_Class50_
        {
          /// <summary>
          /// Root of the XAVC HD Intra Class50 profile, structured like Class100 with Video and
          /// Audio subgroups.
          /// </summary>
          public static string Key = "R2/Compression/MXF(XAVC HD Intra Class50)";
          public static Cytaria.Config.Group Group
          {
            get
            {
              // Looked up by key each time it is read.
              return Cytaria.Config.Config.Util.GetGroup(Key);
            }
          }
          /// <summary>
          /// Leads to the Video and Audio group accessors of this profile.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_> {
            public R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.GroupAccessor Video
            {
              get
              {
                return new R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.GroupAccessor();
              }
            }
            public R2.Compression.MXF_XAVC_HD_Intra_Class50_.Audio.GroupAccessor Audio
            {
              get
              {
                return new R2.Compression.MXF_XAVC_HD_Intra_Class50_.Audio.GroupAccessor();
              }
            }
          }
          /// <summary>
          /// Starting point for walking the Class50 profile through accessors.
          /// </summary>
          public static R2.Compression.MXF_XAVC_HD_Intra_Class50_.GroupAccessor GetAccessor()
          {
            return new R2.Compression.MXF_XAVC_HD_Intra_Class50_.GroupAccessor();
          }
          
          public partial class Video
          {
            /// <summary>
            /// Prefix for this profile's video setting keys.
            /// </summary>
            public static string Key = "R2/Compression/MXF(XAVC HD Intra Class50)/Video";
            public static Cytaria.Config.Group Group
            {
              get
              {
                return Cytaria.Config.Config.Util.GetGroup(Key);
              }
            }
            /// <summary>
            /// Exposes the same four video settings as Class100, under Class50 keys.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video> {
              /// <summary>
              /// Class50 uses the VideoFormatHd1440 enum where Class100 uses VideoFormatHd720, so
              /// the two Format settings accept different modes.
              /// </summary>
              public Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.Format, VideoFormatHd1440> Format
              {
                get
                {
                  return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.Format, VideoFormatHd1440>();
                }
              }

              public Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
              {
                get
                {
                  return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.YUVDepth, Third.Config.YUVDepth>();
                }
              }

              public Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
              {
                get
                {
                  return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                }
              }

              public Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.Quality, XavcQuality> Quality
              {
                get
                {
                  return new Accessor<R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.Quality, XavcQuality>();
                }
              }
            }
            /// <summary>
            /// Returns a new Class50 video group accessor.
            /// </summary>
            public static R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.GroupAccessor GetAccessor()
            {
              return new R2.Compression.MXF_XAVC_HD_Intra_Class50_.Video.GroupAccessor();
            }
            
            public partial class Format
            {
              /// <summary>
              /// Reads the stored format string through Util on each access.
              /// </summary>
              public static string Value
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetValue(Key);
                }
              }
              /// <summary>
              /// Hidden from debugger displays, so inspecting the class does not run a lookup.
              /// </summary>
              [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
              public static Cytaria.Config.Item Item
              {
                get
                {
                  return Cytaria.Config.Config.Util.GetItem(Key);
                }
              }
              /// <summary>
              /// Candidates come from the store item rather than from the alias table.
              /// </summary>
              public static global::System.Collections.Generic.IEnumerable<string> Candidates
              {
                get
                {
                  return Item.Candidates;
                }
              }
              /// <summary>
              /// Maps a stored string to VideoFormatHd1440 by exact, ordinal match against the
              /// alias table.
              /// </summary>
              public static bool TryParse(string value, out VideoFormatHd1440 key)
              {
                // On failure the key is left at _1440x1080_5994i, so only the returned bool
                // distinguishes a real match.
                key = VideoFormatHd1440._1440x1080_5994i;
                // A null or unknown string returns false here, before the second scan runs.
                if (!_table.ContainsValue(value))
                {
                  return false;
                }
                // Runs only after a match is confirmed, so it returns the matching format rather
                // than a default pair.
                key = global::System.Linq.Enumerable.FirstOrDefault( _table, s => s.Value == value).Key;
                return true;
              }
            }
          }
        }
      }
    }
    
}

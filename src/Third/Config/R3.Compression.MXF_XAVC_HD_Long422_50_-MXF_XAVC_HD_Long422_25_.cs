/*
 * Gives typed read and write access to string settings for the compression profiles of three MXF
 * XAVC HD Long422 formats, kept in the Cytaria.Config store. Each leaf setting class pairs a
 * slash-separated Key with a private table that maps enum members to the exact strings the store
 * holds. TryParse and TypeValue turn a stored string into an enum. The SetValue overloads write
 * either the enum's alias or a raw string through Item. Group classes and their GroupAccessor
 * types form a tree of Video and Audio accessors, so callers can walk a profile's settings.
 * Nothing read from the store is cached here: every Value, Item, Group or Candidates access goes
 * back to Cytaria.Config.Config.Util with the class's Key.
 */
using Third.Common;

namespace Third.Config {
  public partial class R3 {
    public partial class Compression {
      public partial class MXF_XAVC_HD_Long422_50_ {
        public partial class Audio {
          public partial class Format {
            /// <summary>
            /// Store path for the 50 profile's audio format; it is the last segment of the group
            /// paths and sits under that profile's Audio group.
            /// </summary>
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 50)/Audio/Format";

            /// <summary>
            /// Public, static and writable, so an assignment is seen by every later reader of this
            /// class. Every setting class in this file starts at 100.
            /// </summary>
            public static int SettingLevel = 100;

            /// <summary>
            /// Maps each enum member to its stored string. The collection initializer calls Add, so
            /// a repeated enum key throws when the type initializes. The strings must also stay
            /// distinct, because TryParse looks up by value and takes the first match.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> {
              { DefaultAudioFormat._24bit8ch, "24bit8ch" },
              { DefaultAudioFormat._24bit16ch, "24bit16ch" },
            };

            /// <summary>
            /// Reverse lookup from a stored string to an enum member; it returns false rather than
            /// throwing.
            /// </summary>
            public static bool TryParse(string value, out DefaultAudioFormat key) {
              // On failure key keeps the first table entry, so callers must check the return value
              // and not the out parameter.
              key = DefaultAudioFormat._24bit8ch;
              // Matching uses default string equality, which is exact and case-sensitive. No
              // stored value is null, so a null argument returns false here. For example,
              // "24bit16ch" passes but "24Bit16ch" fails.
              if (!_table.ContainsValue(value)) { return false; }
              // Second scan of the table. The check above ensures a match exists, so the default
              // pair from FirstOrDefault is never used. For "24bit16ch" this yields _24bit16ch.
              key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Typed view of the current stored value, recomputed on each read.
            /// </summary>
            public static DefaultAudioFormat TypeValue {
              get {
                DefaultAudioFormat key;
                // A stored string missing from the table, or null, throws
                // InvalidOperationException. The message reads Value again, so it shows whatever
                // the store returns at that moment.
                if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return key;
              }
            }

            /// <summary>
            /// Writes the ToAlias form of the enum. TypeValue can only read it back if that string
            /// is one of the table's values.
            /// </summary>
            public static void SetValue(DefaultAudioFormat value) {
              Item.Value = value.ToAlias();
            }

            /// <summary>
            /// Stores the string unchecked against the table or Candidates, and null stays null. A
            /// value that is not in the table makes a later TypeValue throw.
            /// </summary>
            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }

            /// <summary>
            /// Returns a new accessor bound to this setting on each call; no instance is shared.
            /// </summary>
            public static Third.Config.Accessor<Audio.Format, DefaultAudioFormat> GetAccessor() {
              return new Third.Config.Accessor<Audio.Format, DefaultAudioFormat>();
            }
          }
        }
      }
      /// <summary>
      /// Settings group for the 35 profile. It holds every Video and Audio setting for that profile
      /// in nested classes.
      /// </summary>
      public class MXF_XAVC_HD_Long422_35_ {
        public static string Key = "R3/Compression/MXF(XAVC HD Long422 35)";
        /// <summary>
        /// Fetches the group object from the store on every access; it is not held here.
        /// </summary>
        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
        /// <summary>
        /// Entry point for navigating this profile through accessors rather than static members.
        /// </summary>
        public static R3.Compression.MXF_XAVC_HD_Long422_35_.GroupAccessor GetAccessor() {
          return new global::Third.Config.R3.Compression.MXF_XAVC_HD_Long422_35_.GroupAccessor();
        }

        /// <summary>
        /// Tree node for the 35 profile. Each property builds a new child GroupAccessor, so two
        /// reads of Video give separate objects.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_HD_Long422_35_> {
          /// <summary>
          /// Child node for the five video settings below.
          /// </summary>
          public Third.Config.R3.Compression.MXF_XAVC_HD_Long422_35_.Video.GroupAccessor Video => new Third.Config.R3.Compression.MXF_XAVC_HD_Long422_35_.Video.GroupAccessor();

          public Third.Config.R3.Compression.MXF_XAVC_HD_Long422_35_.Audio.GroupAccessor Audio => new Third.Config.R3.Compression.MXF_XAVC_HD_Long422_35_.Audio.GroupAccessor();
        }

        /// <summary>
        /// Video settings of the 35 profile: format, YUV depth, scaling, quality and closed GOP.
        /// </summary>
        public class Video {
          public static string Key = "R3/Compression/MXF(XAVC HD Long422 35)/Video";
          public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
          public static R3.Compression.MXF_XAVC_HD_Long422_35_.Video.GroupAccessor GetAccessor() {
            return new Third.Config.R3.Compression.MXF_XAVC_HD_Long422_35_.Video.GroupAccessor();
          }

          /// <summary>
          /// Typed accessors for each video setting. Each pairs the setting class with the enum its
          /// table uses.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_HD_Long422_35_.Video> {
            public global::Third.Config.Accessor<Video.Format, VideoFormatHd> Format => new global::Third.Config.Accessor<Video.Format, VideoFormatHd>();

            public global::Third.Config.Accessor<Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new global::Third.Config.Accessor<Video.YUVDepth, Third.Config.YUVDepth>();

            public global::Third.Config.Accessor<Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new global::Third.Config.Accessor<Video.ScalingMethod, Third.Config.ScalingMethod>();

            public global::Third.Config.Accessor<Video.Quality, XavcQuality> Quality => new global::Third.Config.Accessor<Video.Quality, XavcQuality>();

            public global::Third.Config.Accessor<Video.ClosedGOP, ToggleState> ClosedGOP => new global::Third.Config.Accessor<Video.ClosedGOP, ToggleState>();
          }

          /// <summary>
          /// Frame size and rate setting for the 35 profile. Its table accepts seven HD progressive
          /// and interlaced formats.
          /// </summary>
          public class Format {
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 35)/Video/Format";
            /// <summary>
            /// Raw string read from the store at each access. The typed members parse this string,
            /// so they see the same live value.
            /// </summary>
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            /// <summary>
            /// Keeps Item out of debugger variable windows; code access is unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            public static int SettingLevel = 100;

            /// <summary>
            /// Delegates to the store item each time. The list comes from the store, not from
            /// _table.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// Stored strings use a space between size and rate and a lowercase p or i suffix, for
            /// example "1920x1080 59.94i".
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<VideoFormatHd, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatHd, string> {
              { VideoFormatHd._1920x1080_59_dot_94p, "1920x1080 59.94p" },
              { VideoFormatHd._1920x1080_50p, "1920x1080 50p" },
              { VideoFormatHd._1920x1080_29_dot_97p, "1920x1080 29.97p" },
              { VideoFormatHd._1920x1080_25p, "1920x1080 25p" },
              { VideoFormatHd._1920x1080_23_dot_98p, "1920x1080 23.98p" },
              { VideoFormatHd._1920x1080_59_dot_94i, "1920x1080 59.94i" },
              { VideoFormatHd._1920x1080_50i, "1920x1080 50i" },
            };

            /// <summary>
            /// Same exact-match lookup as the other settings. "1920x1080 50i" maps to
            /// _1920x1080_50i, while "1920x1080 50I" returns false and leaves key at
            /// _1920x1080_59_dot_94p.
            /// </summary>
            public static bool TryParse(string value, out VideoFormatHd key) {
              key = VideoFormatHd._1920x1080_59_dot_94p;
              // Null, empty or unlisted strings all stop here with false.
              if (!_table.ContainsValue(value)) { return false; }
              key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Throws instead of falling back to a default when the stored format is not in the
            /// table.
            /// </summary>
            public static VideoFormatHd TypeValue {
              get {
                VideoFormatHd key;
                // For example, a stored "1920x1080 60p" is not in the table, so this throws and
                // the message ends with that string.
                if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return key;
              }
            }

            /// <summary>
            /// Writes through Item, which is fetched from the store on this call.
            /// </summary>
            public static void SetValue(VideoFormatHd value) {
              Item.Value = value.ToAlias();
            }

            /// <summary>
            /// Accepts any string, including ones outside the seven listed formats.
            /// </summary>
            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }

            public static Third.Config.Accessor<Video.Format, VideoFormatHd> GetAccessor() {
              return new Third.Config.Accessor<Video.Format, VideoFormatHd>();
            }
          }

          /// <summary>
          /// YUV bit depth setting for the 35 profile, stored as a plain number string.
          /// </summary>
          public class YUVDepth {
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 35)/Video/YUVDepth";
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            public static int SettingLevel = 100;

            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// Keys _8 and _10 map to "8" and "10". The first entry is the fallback on a failed
            /// parse.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> {
              { Third.Config.YUVDepth._8, "8" },
              { Third.Config.YUVDepth._10, "10" },
            };

            /// <summary>
            /// "10" maps to _10. " 10" with a leading space or "10bit" fails, because no trimming
            /// or number parsing is done.
            /// </summary>
            public static bool TryParse(string value, out Third.Config.YUVDepth key) {
              key = Third.Config.YUVDepth._8;
              if (!_table.ContainsValue(value)) { return false; }
              key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
              return true;
            }

            public static Third.Config.YUVDepth TypeValue {
              get {
                Third.Config.YUVDepth key;
                if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return key;
              }
            }

            public static void SetValue(Third.Config.YUVDepth value) {
              Item.Value = value.ToAlias();
            }

            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }

            public static Third.Config.Accessor<Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() {
              return new Third.Config.Accessor<Video.YUVDepth, Third.Config.YUVDepth>();
            }
          }

          /// <summary>
          /// Scaling method setting for the 35 profile, with three choices.
          /// </summary>
          public class ScalingMethod {
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 35)/Video/ScalingMethod";
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            public static int SettingLevel = 100;

            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// Stored strings match the enum member names exactly, capitals included.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> {
              { Third.Config.ScalingMethod.Bars, "Bars" },
              { Third.Config.ScalingMethod.Crop, "Crop" },
              { Third.Config.ScalingMethod.Stretch, "Stretch" },
            };

            /// <summary>
            /// "Crop" maps to Crop, but "crop" returns false and key stays Bars, because the
            /// comparison is case-sensitive.
            /// </summary>
            public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
              key = Third.Config.ScalingMethod.Bars;
              if (!_table.ContainsValue(value)) { return false; }
              key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
              return true;
            }

            public static Third.Config.ScalingMethod TypeValue {
              get {
                Third.Config.ScalingMethod key;
                if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return key;
              }
            }

            public static void SetValue(Third.Config.ScalingMethod value) {
              Item.Value = value.ToAlias();
            }

            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }

            public static Third.Config.Accessor<Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() {
              return new Third.Config.Accessor<Video.ScalingMethod, Third.Config.ScalingMethod>();
            }
          }

          /// <summary>
          /// Encoder quality setting for the 35 profile, with three levels.
          /// </summary>
          public class Quality {
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 35)/Video/Quality";
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            public static int SettingLevel = 100;

            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// HiSpeed is listed first, so it is also what TryParse leaves in key when parsing
            /// fails.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string> {
              { XavcQuality.HiSpeed, "HiSpeed" },
              { XavcQuality.Normal, "Normal" },
              { XavcQuality.Fine, "Fine" },
            };

            public static bool TryParse(string value, out XavcQuality key) {
              key = XavcQuality.HiSpeed;
              if (!_table.ContainsValue(value)) { return false; }
              key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
              return true;
            }

            public static XavcQuality TypeValue {
              get {
                XavcQuality key;
                if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return key;
              }
            }

            public static void SetValue(XavcQuality value) {
              Item.Value = value.ToAlias();
            }

            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }

            public static Third.Config.Accessor<Video.Quality, XavcQuality> GetAccessor() {
              return new Third.Config.Accessor<Video.Quality, XavcQuality>();
            }
          }

          /// <summary>
          /// Closed GOP on/off setting for the 35 profile.
          /// </summary>
          public class ClosedGOP {
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 35)/Video/ClosedGOP";
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            public static int SettingLevel = 100;

            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// Two entries; "On" is first and so becomes the fallback key.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> {
              { ToggleState.On, "On" },
              { ToggleState.Off, "Off" },
            };

            /// <summary>
            /// A failed parse of, say, "off" or "true" still sets key to On, so reading key without
            /// checking the result would turn the setting on.
            /// </summary>
            public static bool TryParse(string value, out ToggleState key) {
              key = ToggleState.On;
              if (!_table.ContainsValue(value)) { return false; }
              key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
              return true;
            }

            public static ToggleState TypeValue {
              get {
                ToggleState key;
                if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return key;
              }
            }

            public static void SetValue(ToggleState value) {
              Item.Value = value.ToAlias();
            }

            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }

            public static Third.Config.Accessor<Video.ClosedGOP, ToggleState> GetAccessor() {
              return new Third.Config.Accessor<Video.ClosedGOP, ToggleState>();
            }
          }
        }

        /// <summary>
        /// Audio settings of the 35 profile; it has a single Format setting.
        /// </summary>
        public class Audio {
          public static string Key = "R3/Compression/MXF(XAVC HD Long422 35)/Audio";
          public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
          public static R3.Compression.MXF_XAVC_HD_Long422_35_.Audio.GroupAccessor GetAccessor() {
            return new Third.Config.R3.Compression.MXF_XAVC_HD_Long422_35_.Audio.GroupAccessor();
          }

          /// <summary>
          /// Holds only the Format accessor, typed with DefaultAudioFormat.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_HD_Long422_35_.Audio> {
            public global::Third.Config.Accessor<Audio.Format, DefaultAudioFormat> Format => new global::Third.Config.Accessor<Audio.Format, DefaultAudioFormat>();
          }

          /// <summary>
          /// Audio channel layout for the 35 profile, with the same two strings as the 50 profile's
          /// audio format.
          /// </summary>
          public class Format {
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 35)/Audio/Format";
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            public static int SettingLevel = 100;

            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// "24bit8ch" maps to _24bit8ch and "24bit16ch" to _24bit16ch. Any other string fails,
            /// and key falls back to _24bit8ch.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> {
              { DefaultAudioFormat._24bit8ch, "24bit8ch" },
              { DefaultAudioFormat._24bit16ch, "24bit16ch" },
            };

            public static bool TryParse(string value, out DefaultAudioFormat key) {
              key = DefaultAudioFormat._24bit8ch;
              if (!_table.ContainsValue(value)) { return false; }
              key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
              return true;
            }

            public static DefaultAudioFormat TypeValue {
              get {
                DefaultAudioFormat key;
                if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return key;
              }
            }

            public static void SetValue(DefaultAudioFormat value) {
              Item.Value = value.ToAlias();
            }

            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }

            public static Third.Config.Accessor<Audio.Format, DefaultAudioFormat> GetAccessor() {
              return new Third.Config.Accessor<Audio.Format, DefaultAudioFormat>();
            }
          }
        }
      }
      public partial class MXF_XAVC_HD_Long422_25_ {
        /// <summary>
        /// Root store path for the 25 profile. The Video and Audio keys below start with it.
        /// </summary>
        public static string Key = "R3/Compression/MXF(XAVC HD Long422 25)";
        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
        public static R3.Compression.MXF_XAVC_HD_Long422_25_.GroupAccessor GetAccessor() {
          return new global::Third.Config.R3.Compression.MXF_XAVC_HD_Long422_25_.GroupAccessor();
        }

        /// <summary>
        /// Tree node for the 25 profile. Each property read builds a new child accessor.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_HD_Long422_25_> {
          public Third.Config.R3.Compression.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor Video => new Third.Config.R3.Compression.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor();

          public Third.Config.R3.Compression.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor Audio => new Third.Config.R3.Compression.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor();
        }

        public partial class Video {
          /// <summary>
          /// Video group path for the 25 profile. Its setting classes repeat the 35 profile's,
          /// except for the narrower Format table.
          /// </summary>
          public static string Key = "R3/Compression/MXF(XAVC HD Long422 25)/Video";
          public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
          public static R3.Compression.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor GetAccessor() {
            return new Third.Config.R3.Compression.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor();
          }

          /// <summary>
          /// Typed accessors for the 25 profile's video settings. Format uses a different enum from
          /// the 35 profile.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_HD_Long422_25_.Video> {
            /// <summary>
            /// Typed with VideoFormatHdHfrInterlace, so only the two interlaced formats in this
            /// profile's table parse.
            /// </summary>
            public global::Third.Config.Accessor<Video.Format, VideoFormatHdHfrInterlace> Format => new global::Third.Config.Accessor<Video.Format, VideoFormatHdHfrInterlace>();

            public global::Third.Config.Accessor<Video.YUVDepth, Third.Config.YUVDepth> YUVDepth => new global::Third.Config.Accessor<Video.YUVDepth, Third.Config.YUVDepth>();

            public global::Third.Config.Accessor<Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new global::Third.Config.Accessor<Video.ScalingMethod, Third.Config.ScalingMethod>();

            public global::Third.Config.Accessor<Video.Quality, XavcQuality> Quality => new global::Third.Config.Accessor<Video.Quality, XavcQuality>();

            public global::Third.Config.Accessor<Video.ClosedGOP, ToggleState> ClosedGOP => new global::Third.Config.Accessor<Video.ClosedGOP, ToggleState>();
          }

          /// <summary>
          /// Frame format setting for the 25 profile. Its table is limited to two interlaced
          /// entries.
          /// </summary>
          public class Format {
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 25)/Video/Format";
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            public static int SettingLevel = 100;

            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// "1920x1080 50p" is valid for the 35 profile but not here: TryParse returns false and
            /// TypeValue throws if it is stored.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<VideoFormatHdHfrInterlace, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatHdHfrInterlace, string> {
              { VideoFormatHdHfrInterlace._1920x1080_59_dot_94i, "1920x1080 59.94i" },
              { VideoFormatHdHfrInterlace._1920x1080_50i, "1920x1080 50i" },
            };

            /// <summary>
            /// "1920x1080 50i" maps to _1920x1080_50i. Any other string returns false with key left
            /// at _1920x1080_59_dot_94i.
            /// </summary>
            public static bool TryParse(string value, out VideoFormatHdHfrInterlace key) {
              key = VideoFormatHdHfrInterlace._1920x1080_59_dot_94i;
              if (!_table.ContainsValue(value)) { return false; }
              key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
              return true;
            }

            public static VideoFormatHdHfrInterlace TypeValue {
              get {
                VideoFormatHdHfrInterlace key;
                if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return key;
              }
            }

            public static void SetValue(VideoFormatHdHfrInterlace value) {
              Item.Value = value.ToAlias();
            }

            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }

            public static Third.Config.Accessor<Video.Format, VideoFormatHdHfrInterlace> GetAccessor() {
              return new Third.Config.Accessor<Video.Format, VideoFormatHdHfrInterlace>();
            }
          }

          /// <summary>
          /// YUV depth for the 25 profile, with the same "8" and "10" strings and the same _8
          /// fallback as the 35 profile.
          /// </summary>
          public class YUVDepth {
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 25)/Video/YUVDepth";
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

            public static int SettingLevel = 100;

            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

            /// <summary>
            /// Same two entries as the 35 profile's depth table. A parse of either profile's stored
            /// string gives the same enum member.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> {
              { Third.Config.YUVDepth._8, "8" },
              { Third.Config.YUVDepth._10, "10" },
            };

            public static bool TryParse(string value, out Third.Config.YUVDepth key) {
              key = Third.Config.YUVDepth._8;
              if (!_table.ContainsValue(value)) { return false; }
              key = global::System.Linq.Enumerable.FirstOrDefault(_table, s => s.Value == value).Key;
              return true;
            }

            public static Third.Config.YUVDepth TypeValue {
              get {
                Third.Config.YUVDepth key;
                if (!TryParse(Value, out key)) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return key;
              }
            }

            public static void SetValue(Third.Config.YUVDepth value) {
              Item.Value = value.ToAlias();
            }

            public static void SetValue(string value) {
              Item.Value = value?.ToString();
            }

            public static Third.Config.Accessor<Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() {
              return new Third.Config.Accessor<Video.YUVDepth, Third.Config.YUVDepth>();
            }
          }

          public partial class ScalingMethod {
            /// <summary>
            /// Raw scaling-method string read from the store at each access using this class's Key.
            /// No parsing or checking is done on it.
            /// </summary>
            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
          }
        }
      }
    }
  }
}

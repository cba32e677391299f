/*
 * Exposes the settings under R3/Compression as nested static classes, one per path-shaped key in a
 * store reached through Cytaria.Config.Config.Util. Group classes hold a path prefix and return
 * the store's Group. They also return a GroupAccessor whose properties build typed Accessor
 * objects for child settings. Leaf classes read the raw string by Key and turn it into an enum
 * through a private table of display strings. They write back either an enum, via ToAlias, or a
 * raw string. Nothing is cached here: each Value, Item, Group or Candidates read asks the store
 * again, using the Key current at that moment.
 */
using System.Linq;
using Third.Common;

namespace Third.Config {
  public partial class R3 {
    public partial class Compression {
      public partial class RecordSetting {
        public partial class MXF_ProRes_ {
          public partial class Codec {
            /// <summary>
            /// Full store path of this codec setting; every store access in this class passes it,
            /// so it must match the path the store uses for the entry.
            /// </summary>
            public static string Key = "R3/Compression/RecordSetting/MXF(ProRes)/Codec";
            public static int SettingLevel = 100; 

            /// <summary>
            /// Maps each enum member to the exact string held in the store; each string occurs
            /// once, so the reverse lookup in TryParse has a single answer.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<CodecProRes, string> _table = new global::System.Collections.Generic.Dictionary<CodecProRes, string>
            {
              { CodecProRes.ProRes422Hq, "Apple ProRes 422 HQ" },
              { CodecProRes.ProRes422, "Apple ProRes 422" },
              { CodecProRes.ProRes422Lt, "Apple ProRes 422 LT" },
              { CodecProRes.ProRes422Proxy, "Apple ProRes 422 Proxy" },
            };

            /// <summary>
            /// Reverse lookup from stored string to enum. For example, "Apple ProRes 422 LT" passes
            /// the ContainsValue check, and the scan returns ProRes422Lt. "Apple ProRes 4444" fails
            /// and returns false.
            /// </summary>
            public static bool TryParse(string value, out CodecProRes key) {
              // The out value must be assigned on every path; on failure the caller gets
              // ProRes422Hq and has only the bool to tell that apart from a real match.
              key = CodecProRes.ProRes422Hq;
              // Without this check, a miss in FirstOrDefault would give a default KeyValuePair
              // whose Key is the enum's zero value, which looks like a successful match; a null
              // value also fails here because no table string is null.
              if ( !_table.ContainsValue(value) ) { return false; }
              // Linear scan over the four pairs; matching uses ordinal, case-sensitive string
              // equality, so "apple prores 422" does not match.
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            /// <summary>
            /// Typed view of the stored string, parsed on each read; it has no fallback value.
            /// </summary>
            public static CodecProRes TypeValue {
              get {
                CodecProRes value;
                // The message embeds the raw stored string, including an empty or null one, to
                // show what failed to parse.
                if ( !TryParse(Value, out value) ) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return value;
              }
            }
            /// <summary>
            /// Stores the enum through its ToAlias form; TypeValue can read it back only if that
            /// alias equals the string in _table.
            /// </summary>
            public static void SetValue(CodecProRes value) { Item.Value = value.ToAlias(); }
            /// <summary>
            /// Stores the string exactly as given, and null stays null; it is not checked against
            /// _table, so a string outside it makes later TypeValue reads throw.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value?.ToString(); }

            /// <summary>
            /// Returns a new Accessor on each call, typed by this class and its enum.
            /// </summary>
            public static Accessor<Codec, CodecProRes> GetAccessor() { return new Accessor<Codec, CodecProRes>(); }
          }
        }

        /// <summary>
        /// Group for the MOV container's ProRes settings; its only child here is Codec.
        /// </summary>
        public class MOV_ProRes_ {
          /// <summary>
          /// Looked up by the group's own Key on every access.
          /// </summary>
          public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }


          /// <summary>
          /// Path prefix for this group; the Codec child's key is this path plus "/Codec".
          /// </summary>
          public static string Key = "R3/Compression/RecordSetting/MOV(ProRes)";

          public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
          /// <summary>
          /// Lets callers reach the group's children through instance properties instead of the
          /// static classes.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<MOV_ProRes_> {
            /// <summary>
            /// Builds a fresh Accessor on each get, so holding one instance brings no shared state.
            /// </summary>
            public Accessor<Codec, CodecProRes> Codec { get => new Accessor<Codec, CodecProRes>(); }
          }

          /// <summary>
          /// Uses the same four codec strings as the MXF ProRes codec, but under its own key, so
          /// the two containers keep separate codec choices.
          /// </summary>
          public class Codec {
            /// <summary>
            /// Raw string from the store for this key; TypeValue and TryParse work on this form.
            /// </summary>
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            /// <summary>
            /// Hidden from debugger variable views, so expanding the class while debugging does not
            /// call GetItem.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            /// <summary>
            /// Allowed strings as the store's item reports them; they are fetched anew from Item on
            /// each read.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }


            /// <summary>
            /// Unlike the group Key above, this key ends in "/Codec" and is the key that Value,
            /// Item and the setters use inside this class.
            /// </summary>
            public static string Key = "R3/Compression/RecordSetting/MOV(ProRes)/Codec";
            public static int SettingLevel = 100; 

            /// <summary>
            /// Same pairs as the MXF ProRes table; a change here does not carry over to the other
            /// table.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<CodecProRes, string> _table = new global::System.Collections.Generic.Dictionary<CodecProRes, string>
            {
              { CodecProRes.ProRes422Hq, "Apple ProRes 422 HQ" },
              { CodecProRes.ProRes422, "Apple ProRes 422" },
              { CodecProRes.ProRes422Lt, "Apple ProRes 422 LT" },
              { CodecProRes.ProRes422Proxy, "Apple ProRes 422 Proxy" },
            };

            /// <summary>
            /// Same two-step lookup as the MXF codec: "Apple ProRes 422 Proxy" gives
            /// ProRes422Proxy, and an unlisted string gives false with ProRes422Hq.
            /// </summary>
            public static bool TryParse(string value, out CodecProRes key) {
              key = CodecProRes.ProRes422Hq;
              if ( !_table.ContainsValue(value) ) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            public static CodecProRes TypeValue {
              get {
                CodecProRes value;
                // Throws when the stored string is absent from _table, for example after
                // SetValue(string) stored free text.
                if ( !TryParse(Value, out value) ) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return value;
              }
            }
            /// <summary>
            /// Writes the enum's ToAlias form to this MOV entry only.
            /// </summary>
            public static void SetValue(CodecProRes value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value?.ToString(); }

            public static Accessor<Codec, CodecProRes> GetAccessor() { return new Accessor<Codec, CodecProRes>(); }
          }
        }

        /// <summary>
        /// Top-level record format choice; its table spans AVI and several MXF families.
        /// </summary>
        public class Category {
          public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
          public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }


          /// <summary>
          /// Sits directly under RecordSetting, beside the per-format groups rather than inside
          /// one.
          /// </summary>
          public static string Key = "R3/Compression/RecordSetting/Category";
          public static int SettingLevel = 100; 

          /// <summary>
          /// Six categories, each with a distinct display string; the parentheses and spaces are
          /// part of the stored value.
          /// </summary>
          private static global::System.Collections.Generic.Dictionary<RecordFormatCategory, string> _table = new global::System.Collections.Generic.Dictionary<RecordFormatCategory, string>
          {
            { RecordFormatCategory.AviHqx, "IxmeZo HQX (AVI)" },
            { RecordFormatCategory.MxfXdcam, "XDCAM (MXF)" },
            { RecordFormatCategory.MxfDnxhd, "Avid DNxHD (MXF)" },
            { RecordFormatCategory.MxfHqx, "IxmeZo HQX (MXF)" },
            { RecordFormatCategory.MxfXavc, "XAVC (MXF)" },
            { RecordFormatCategory.MxfProRes, "Apple ProRes (MXF)" },
          };

          /// <summary>
          /// For example, "XDCAM (MXF)" returns MxfXdcam, while "XDCAM(MXF)" without the space
          /// fails and leaves AviHqx.
          /// </summary>
          public static bool TryParse(string value, out RecordFormatCategory key) {
            key = RecordFormatCategory.AviHqx;
            if ( !_table.ContainsValue(value) ) { return false; }
            key = _table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
          /// <summary>
          /// Callers that switch on the record category can use this; reading it throws instead of
          /// guessing when the store holds an unknown category.
          /// </summary>
          public static RecordFormatCategory TypeValue {
            get {
              RecordFormatCategory value;
              if ( !TryParse(Value, out value) ) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
              return value;
            }
          }
          /// <summary>
          /// Stores the category through its ToAlias form, which the parse in TypeValue needs to
          /// find in _table.
          /// </summary>
          public static void SetValue(RecordFormatCategory value) { Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Item.Value = value?.ToString(); }

          public static Accessor<Category, RecordFormatCategory> GetAccessor() { return new Accessor<Category, RecordFormatCategory>(); }
        }
      }

      /// <summary>
      /// Group for HQX compression, split into Video and Audio subgroups with their own keys.
      /// </summary>
      public class HQX {
        public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }


        public static string Key = "R3/Compression/HQX";

        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        /// <summary>
        /// Nested accessors mirror the path: HQX, then Video or Audio, then each setting.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<HQX> {
          /// <summary>
          /// Returns the Video subgroup's own GroupAccessor, built anew on each get.
          /// </summary>
          public Video.GroupAccessor Video { get => new Video.GroupAccessor(); }
          public Audio.GroupAccessor Audio { get => new Audio.GroupAccessor(); }
        }

        /// <summary>
        /// Video subgroup holding the bitrate class and YUV depth settings.
        /// </summary>
        public class Video {
          public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }


          public static string Key = "R3/Compression/HQX/Video";

          public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
          public class GroupAccessor : Third.Config.GroupAccessor<Video> {
            /// <summary>
            /// Typed by the nested class and by the enum of the same name, which is why the enum is
            /// written with its full namespace.
            /// </summary>
            public Accessor<BitrateClass, Third.Config.BitrateClass> BitrateClass { get => new Accessor<BitrateClass, Third.Config.BitrateClass>(); }
            public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get => new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
          }

          /// <summary>
          /// The setting class shares its name with the enum Third.Config.BitrateClass, so inside
          /// it the enum must always be written with the full namespace.
          /// </summary>
          public class BitrateClass {
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }


            public static string Key = "R3/Compression/HQX/Video/BitrateClass";
            public static int SettingLevel = 100; 

            /// <summary>
            /// Three classes; "Custom" is a stored value like the two fixed rates, and TryParse
            /// treats it no differently.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<Third.Config.BitrateClass, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.BitrateClass, string>
            {
              { Third.Config.BitrateClass.M1200, "M1200" },
              { Third.Config.BitrateClass.M600, "M600" },
              { Third.Config.BitrateClass.Custom, "Custom" },
            };

            /// <summary>
            /// "M600" returns M600; "m600" fails on case and leaves M1200.
            /// </summary>
            public static bool TryParse(string value, out Third.Config.BitrateClass key) {
              key = Third.Config.BitrateClass.M1200;
              if ( !_table.ContainsValue(value) ) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            /// <summary>
            /// Parses the current store value on each read; the result is not kept between reads.
            /// </summary>
            public static Third.Config.BitrateClass TypeValue {
              get {
                Third.Config.BitrateClass value;
                if ( !TryParse(Value, out value) ) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return value;
              }
            }
            /// <summary>
            /// Writes the bitrate class through ToAlias into the HQX video entry.
            /// </summary>
            public static void SetValue(Third.Config.BitrateClass value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value?.ToString(); }

            public static Accessor<BitrateClass, Third.Config.BitrateClass> GetAccessor() { return new Accessor<BitrateClass, Third.Config.BitrateClass>(); }
          }

          /// <summary>
          /// Bit depth setting whose stored strings are bare numbers.
          /// </summary>
          public class YUVDepth {
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }


            public static string Key = "R3/Compression/HQX/Video/YUVDepth";
            public static int SettingLevel = 100; 

            /// <summary>
            /// Enum members start with an underscore because a C# identifier cannot begin with a
            /// digit; the stored strings are just "8" and "10".
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>
            {
              { Third.Config.YUVDepth._8, "8" },
              { Third.Config.YUVDepth._10, "10" },
            };

            /// <summary>
            /// "10" returns _10; "10bit" or " 10" fail because the match is exact, and key stays
            /// _8.
            /// </summary>
            public static bool TryParse(string value, out Third.Config.YUVDepth key) {
              key = Third.Config.YUVDepth._8;
              if ( !_table.ContainsValue(value) ) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            /// <summary>
            /// Throws for any stored string other than "8" or "10".
            /// </summary>
            public static Third.Config.YUVDepth TypeValue {
              get {
                Third.Config.YUVDepth value;
                if ( !TryParse(Value, out value) ) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return value;
              }
            }
            public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value?.ToString(); }

            public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
          }
        }

        /// <summary>
        /// Audio subgroup; its only setting is the record audio format.
        /// </summary>
        public class Audio {
          public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }


          public static string Key = "R3/Compression/HQX/Audio";

          public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
          public class GroupAccessor : Third.Config.GroupAccessor<Audio> {
            /// <summary>
            /// Accessor typed by the Format class and RecordAudioFormat.
            /// </summary>
            public Accessor<Format, RecordAudioFormat> Format { get => new Accessor<Format, RecordAudioFormat>(); }
          }

          /// <summary>
          /// This Format class is separate from the video Format class in the XDCAM group; each has
          /// its own Key and table.
          /// </summary>
          public class Format {
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }


            public static string Key = "R3/Compression/HQX/Audio/Format";
            public static int SettingLevel = 100; 

            /// <summary>
            /// Stored strings join sample depth and channel count, such as "24bit8ch"; enum names
            /// add a leading underscore for the same identifier reason.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<RecordAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<RecordAudioFormat, string>
            {
              { RecordAudioFormat._16bit2ch, "16bit2ch" },
              { RecordAudioFormat._24bit8ch, "24bit8ch" },
              { RecordAudioFormat._24bit16ch, "24bit16ch" },
            };

            /// <summary>
            /// "24bit16ch" returns _24bit16ch; "24Bit16ch" fails on case and leaves _16bit2ch.
            /// </summary>
            public static bool TryParse(string value, out RecordAudioFormat key) {
              key = RecordAudioFormat._16bit2ch;
              if ( !_table.ContainsValue(value) ) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            public static RecordAudioFormat TypeValue {
              get {
                RecordAudioFormat value;
                if ( !TryParse(Value, out value) ) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return value;
              }
            }
            /// <summary>
            /// Writes the audio format through ToAlias.
            /// </summary>
            public static void SetValue(RecordAudioFormat value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value?.ToString(); }

            public static Accessor<Format, RecordAudioFormat> GetAccessor() { return new Accessor<Format, RecordAudioFormat>(); }
          }
        }
      }

      public partial class MXF_XDCAM_HD422_ {
        /// <summary>
        /// Group for XDCAM HD422 in MXF, with Video and Audio subgroups like HQX.
        /// </summary>
        public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }


        /// <summary>
        /// The parentheses and space are part of the path; each child key begins with this exact
        /// text.
        /// </summary>
        public static string Key = "R3/Compression/MXF(XDCAM HD422)";

        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        /// <summary>
        /// The Video and Audio properties each return that subgroup's own GroupAccessor.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<MXF_XDCAM_HD422_> {
          public Video.GroupAccessor Video { get => new Video.GroupAccessor(); }
          public Audio.GroupAccessor Audio { get => new Audio.GroupAccessor(); }
        }

        public partial class Video {
          public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }


          public static string Key = "R3/Compression/MXF(XDCAM HD422)/Video";

          public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
          /// <summary>
          /// Six video settings are reachable through this accessor.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<Video> {
            public Accessor<Format, VideoFormatHdHfr> Format { get => new Accessor<Format, VideoFormatHdHfr>(); }
            public Accessor<Bitrate, RecordMxfXdcamHd422Bitrate> Bitrate { get => new Accessor<Bitrate, RecordMxfXdcamHd422Bitrate>(); }
            public Accessor<Quality, MpegQuality> Quality { get => new Accessor<Quality, MpegQuality>(); }
            public Accessor<ClosedGOP, ToggleState> ClosedGOP { get => new Accessor<ClosedGOP, ToggleState>(); }
            public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get => new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
            /// <summary>
            /// Unlike its siblings, this accessor takes only the class type parameter, with no enum
            /// type.
            /// </summary>
            public Accessor<QualityCode> QualityCode { get => new Accessor<QualityCode>(); }
          }

          /// <summary>
          /// Frame size and rate choice for XDCAM HD422 video.
          /// </summary>
          public class Format {
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }


            public static string Key = "R3/Compression/MXF(XDCAM HD422)/Video/Format";
            public static int SettingLevel = 100; 

            /// <summary>
            /// Five 1920x1080 formats; the stored text holds the rate with a decimal point, while
            /// the enum name drops it, as in "29.97p" and _1920x1080_2997p.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<VideoFormatHdHfr, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatHdHfr, string>
            {
              { VideoFormatHdHfr._1920x1080_5994i, "1920x1080 59.94i" },
              { VideoFormatHdHfr._1920x1080_2997p, "1920x1080 29.97p" },
              { VideoFormatHdHfr._1920x1080_50i, "1920x1080 50i" },
              { VideoFormatHdHfr._1920x1080_25p, "1920x1080 25p" },
              { VideoFormatHdHfr._1920x1080_2398p, "1920x1080 23.98p" },
            };

            /// <summary>
            /// "1920x1080 25p" returns _1920x1080_25p; "1920x1080 25P" or a double space fails,
            /// leaving _1920x1080_5994i.
            /// </summary>
            public static bool TryParse(string value, out VideoFormatHdHfr key) {
              key = VideoFormatHdHfr._1920x1080_5994i;
              if ( !_table.ContainsValue(value) ) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            /// <summary>
            /// Throws for any stored format outside the five entries.
            /// </summary>
            public static VideoFormatHdHfr TypeValue {
              get {
                VideoFormatHdHfr value;
                if ( !TryParse(Value, out value) ) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return value;
              }
            }
            public static void SetValue(VideoFormatHdHfr value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value?.ToString(); }

            public static Accessor<Format, VideoFormatHdHfr> GetAccessor() { return new Accessor<Format, VideoFormatHdHfr>(); }
          }

          /// <summary>
          /// Bitrate setting whose table holds one choice.
          /// </summary>
          public class Bitrate {
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }


            public static string Key = "R3/Compression/MXF(XDCAM HD422)/Video/Bitrate";
            public static int SettingLevel = 100; 

            /// <summary>
            /// Only "50" is listed, so only that string parses.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<RecordMxfXdcamHd422Bitrate, string> _table = new global::System.Collections.Generic.Dictionary<RecordMxfXdcamHd422Bitrate, string>
            {
              { RecordMxfXdcamHd422Bitrate._50, "50" },
            };

            /// <summary>
            /// The fallback equals the only entry, so key reads _50 both on success and on failure;
            /// only the bool tells them apart.
            /// </summary>
            public static bool TryParse(string value, out RecordMxfXdcamHd422Bitrate key) {
              key = RecordMxfXdcamHd422Bitrate._50;
              if ( !_table.ContainsValue(value) ) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            /// <summary>
            /// With a single table entry, this either returns _50 or throws.
            /// </summary>
            public static RecordMxfXdcamHd422Bitrate TypeValue {
              get {
                RecordMxfXdcamHd422Bitrate value;
                if ( !TryParse(Value, out value) ) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return value;
              }
            }
            public static void SetValue(RecordMxfXdcamHd422Bitrate value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value?.ToString(); }

            public static Accessor<Bitrate, RecordMxfXdcamHd422Bitrate> GetAccessor() { return new Accessor<Bitrate, RecordMxfXdcamHd422Bitrate>(); }
          }

          /// <summary>
          /// Encoding quality level for the MPEG-based XDCAM video.
          /// </summary>
          public class Quality {
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }


            public static string Key = "R3/Compression/MXF(XDCAM HD422)/Video/Quality";
            public static int SettingLevel = 100; 

            /// <summary>
            /// Four levels, each stored under a string equal to its enum name.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<MpegQuality, string> _table = new global::System.Collections.Generic.Dictionary<MpegQuality, string>
            {
              { MpegQuality.HiSpeed, "HiSpeed" },
              { MpegQuality.Normal, "Normal" },
              { MpegQuality.Fine, "Fine" },
              { MpegQuality.SuperFine, "SuperFine" },
            };

            /// <summary>
            /// "Fine" returns Fine; "fine" fails and leaves HiSpeed.
            /// </summary>
            public static bool TryParse(string value, out MpegQuality key) {
              key = MpegQuality.HiSpeed;
              if ( !_table.ContainsValue(value) ) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
            public static MpegQuality TypeValue {
              get {
                MpegQuality value;
                if ( !TryParse(Value, out value) ) { throw new global::System.InvalidOperationException("No typed value for " + Value); }
                return value;
              }
            }
            /// <summary>
            /// Writes the quality level through ToAlias.
            /// </summary>
            public static void SetValue(MpegQuality value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value?.ToString(); }

            public static Accessor<Quality, MpegQuality> GetAccessor() { return new Accessor<Quality, MpegQuality>(); }
          }

          public partial class ClosedGOP {
            /// <summary>
            /// Raw stored toggle text for closed GOP; TryParse below turns it into a ToggleState.
            /// </summary>
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }


            /// <summary>
            /// Same two-step lookup as the other settings, against this class's _table; a failed
            /// lookup leaves key at On, so callers must check the return value.
            /// </summary>
            public static bool TryParse(string value, out ToggleState key) {
              key = ToggleState.On;
              if ( !_table.ContainsValue(value) ) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }
          }
        }
      }
    }
  }
}

using System;
using System.Linq;
using Third.Common;

namespace Third.Config {
  public partial class R3 {
    /// <summary>
    /// This class holds settings that are related to compression.
    /// </summary>
    public partial class Compression {
      /// <summary>
      /// This class is wrapper for the XML setting.
      /// </summary>
      public partial class MXF_XAVC_HD_Intra_Class50_ {
        /// <summary>
        /// This class is wrapper for the XML setting.
        /// </summary>
        public partial class Video {
          /// <summary>
          /// &lt;para&gt;Determines resolution and frame rate of the output. The settings are effective only for material whose dual streams have been set to enable.&lt;/para&gt; &lt;para&gt;Even if you change this setting, the proxy file is recorded with the format determined in Material (but the resolution is 1280x720).&lt;/para&gt; &lt;para&gt;When using XDCAM EX creation, select HD format when Interlace&lt;br /&gt;/ Progressive setting is in Interlace.&lt;/para&gt;
          /// </summary>
          public partial class Format {
            public static string Key = "R3/Compression/MXF(XAVC HD Intra Class50)/Video/Format";
            public static int SettingLevel = 100;

            /// <summary>
            /// Each enum member maps to exactly one stored string, and parsing searches this table
            /// by string value. Every string must stay unique, or FirstOrDefault returns whichever
            /// entry the dictionary enumerates first. The strings must match the stored text
            /// exactly, including spaces and the decimal point, as in "1440x1080 59.94i".
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<VideoFormatHd1440, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatHd1440, string>() { { VideoFormatHd1440._1440x1080_5994i, "1440x1080 59.94i" }, { VideoFormatHd1440._1440x1080_2997p, "1440x1080 29.97p" }, { VideoFormatHd1440._1440x1080_50i, "1440x1080 50i" }, { VideoFormatHd1440._1440x1080_25p, "1440x1080 25p" }, { VideoFormatHd1440._1440x1080_2398p, "1440x1080 23.98p" } };

            /// <summary>
            /// Gets the setting value in .NET enum representation.
            /// </summary>
            public static VideoFormatHd1440 TypeValue {
              get {
                VideoFormatHd1440 rt;
                // A value that is null, absent from the table or differently cased makes this
                // throw rather than fall back to a default. Value is read a second time to build
                // the message.
                if (!TryParse(Value, out rt)) throw new InvalidOperationException($"No typed value for {Value}");
                return rt;
              }
            }
            /// <summary>
            /// Sets the setting value.
            /// </summary>
            /// <param name="value">The new value to set</param>
            public static void SetValue(VideoFormatHd1440 value) {
              // The enum is written through ToAlias. TypeValue reads it back only if that alias
              // equals one of the strings in _table.
              Item.Value = value.ToAlias();
            }

            /// <summary>
            /// Sets the setting value.
            /// </summary>
            public static void SetValue(string value) {
              // The string is stored without checking it against _table. An unknown string is
              // accepted here, and the next TypeValue read throws. A null argument stays null.
              Item.Value = value?.ToString();
            }

            /// <summary>
            /// Gets the accessor for this setting.
            /// </summary>
            public static Accessor<Format, VideoFormatHd1440> GetAccessor() {
              return new Accessor<Format, VideoFormatHd1440>();
            }
          }
        }
        /// <summary>
        /// This class is wrapper for the XML setting.
        /// </summary>
        public partial class Video {
          /// <summary>
          /// &lt;para&gt;Set the output depth of the recorded video stream.&lt;/para&gt; &lt;para&gt;&lt;u&gt;[8]&lt;/u&gt;&amp;nbsp;Record as a stream containing video data with an 8-bit depth.&lt;/para&gt; &lt;para&gt;&lt;u&gt;[10]&lt;/u&gt;&amp;nbsp;Record as a stream containing video data with an 10-bit depth.&lt;/para&gt; &lt;para&gt;This setting has no effect on the proxy video stream. It is output as a&lt;br /&gt; stream containing video data with an 8-bit depth.&lt;/para&gt;
          /// </summary>
          public class YUVDepth {
            /// <summary>
            /// The setting value.
            /// </summary>
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            /// <summary>
            /// The setting item that is wrapped by this accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            /// <summary>
            /// The key is the slash-separated path of this item in the store. Renaming any segment
            /// detaches this accessor from the stored setting.
            /// </summary>
            public static string Key = "R3/Compression/MXF(XAVC HD Intra Class50)/Video/YUVDepth";
            public static int SettingLevel = 100;

            /// <summary>
            /// List of available values.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

            /// <summary>
            /// Parsing is an ordinal, case-sensitive match against these strings, so "8" parses and
            /// " 8" or "8bit" does not.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>() { { Third.Config.YUVDepth._8, "8" }, { Third.Config.YUVDepth._10, "10" } };

            /// <summary>
            /// The method returns false for null, empty or unlisted strings. In that case the out
            /// value is still set, to _8, so callers must check the result and not the key.
            /// </summary>
            public static bool TryParse(string value, out Third.Config.YUVDepth key) {
              // The key is assigned before the membership test because an out parameter must be
              // set on every path, including the false return.
              key = Third.Config.YUVDepth._8;
              if (!_table.ContainsValue(value)) return false;
              // This line is reached only after ContainsValue succeeded, so FirstOrDefault finds a
              // real entry and never falls back to the default pair. The lookup is a linear scan
              // over the table.
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Gets the setting value in .NET enum representation.
            /// </summary>
            public static Third.Config.YUVDepth TypeValue {
              get {
                Third.Config.YUVDepth rt;
                // Any stored text outside _table throws InvalidOperationException. Callers that
                // must tolerate bad stored data should use TryParse instead.
                if (!TryParse(Value, out rt)) throw new InvalidOperationException($"No typed value for {Value}");
                return rt;
              }
            }
            /// <summary>
            /// Sets the setting value.
            /// </summary>
            /// <param name="value">The new value to set</param>
            public static void SetValue(Third.Config.YUVDepth value) {
              Item.Value = value.ToAlias();
            }

            /// <summary>
            /// Sets the setting value.
            /// </summary>
            public static void SetValue(string value) {
              // The string bypasses the table check, so later typed reads can fail after this
              // call.
              Item.Value = value?.ToString();
            }

            /// <summary>
            /// Gets the accessor for this setting.
            /// </summary>
            public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() {
              return new Accessor<YUVDepth, Third.Config.YUVDepth>();
            }
          }
          /// <summary>
          /// &lt;para&gt;When recording a video stream whose output format is different from&lt;br /&gt; that of source video, determines the method for correcting the scaling.&lt;/para&gt;
          /// </summary>
          public class ScalingMethod {
            /// <summary>
            /// The setting value.
            /// </summary>
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            /// <summary>
            /// The setting item that is wrapped by this accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            /// <summary>
            /// This path must match the item in the XML store exactly. Value and Item both look the
            /// item up again on every access.
            /// </summary>
            public static string Key = "R3/Compression/MXF(XAVC HD Intra Class50)/Video/ScalingMethod";
            public static int SettingLevel = 100;

            /// <summary>
            /// List of available values.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

            /// <summary>
            /// The order of entries does not affect parsing. The strings must stay unique and match
            /// the stored text case for case.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>() { { Third.Config.ScalingMethod.Bars, "Bars" }, { Third.Config.ScalingMethod.Crop, "Crop" }, { Third.Config.ScalingMethod.Stretch, "Stretch" } };

            public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
              // On failure the caller still receives Bars, so a false result must not be treated
              // as a real Bars setting.
              key = Third.Config.ScalingMethod.Bars;
              if (!_table.ContainsValue(value)) return false;
              // This is safe from the default-pair case because ContainsValue already proved the
              // string is present.
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Gets the setting value in .NET enum representation.
            /// </summary>
            public static Third.Config.ScalingMethod TypeValue {
              get {
                Third.Config.ScalingMethod rt;
                // An unrecognised or null stored value throws here rather than mapping to Bars.
                if (!TryParse(Value, out rt)) throw new InvalidOperationException($"No typed value for {Value}");
                return rt;
              }
            }
            /// <summary>
            /// Sets the setting value.
            /// </summary>
            /// <param name="value">The new value to set</param>
            public static void SetValue(Third.Config.ScalingMethod value) {
              Item.Value = value.ToAlias();
            }

            /// <summary>
            /// Sets the setting value.
            /// </summary>
            public static void SetValue(string value) {
              // No validation is done. The stored text may later fail TypeValue.
              Item.Value = value?.ToString();
            }

            /// <summary>
            /// Gets the accessor for this setting.
            /// </summary>
            public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() {
              return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
            }
          }
          /// <summary>
          /// &lt;para&gt;&lt;u&gt;[HiSpeed]&lt;/u&gt;&amp;nbsp;Priority is given to the recording time. This should be selected when the recording time has priority over image quality.&lt;/para&gt; &lt;para&gt;&lt;u&gt;[Normal]&lt;/u&gt;&amp;nbsp;Image quality and recording time are balanced.&lt;/para&gt; &lt;para&gt;&lt;u&gt;[Fine]&lt;/u&gt;&amp;nbsp;Image quality has priority. This should be selected when importance is given to the&lt;br /&gt; image quality and the internal capacity is adequate for the recording time.&lt;/para&gt;
          /// </summary>
          public class Quality {
            /// <summary>
            /// The setting value.
            /// </summary>
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            /// <summary>
            /// The setting item that is wrapped by this accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            /// <summary>
            /// The key is the full path of this item in the store. It must stay in step with the
            /// XML layout.
            /// </summary>
            public static string Key = "R3/Compression/MXF(XAVC HD Intra Class50)/Video/Quality";
            public static int SettingLevel = 100;

            /// <summary>
            /// List of available values.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

            /// <summary>
            /// Matching is exact and case-sensitive, so "fine" is rejected while "Fine" parses.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>() { { XavcQuality.HiSpeed, "HiSpeed" }, { XavcQuality.Normal, "Normal" }, { XavcQuality.Fine, "Fine" } };

            public static bool TryParse(string value, out XavcQuality key) {
              // The key is preset to HiSpeed so the out parameter holds a defined value when the
              // method returns false.
              key = XavcQuality.HiSpeed;
              if (!_table.ContainsValue(value)) return false;
              // This runs only once the string is known to exist, so the lookup cannot yield the
              // default entry.
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Gets the setting value in .NET enum representation.
            /// </summary>
            public static XavcQuality TypeValue {
              get {
                XavcQuality rt;
                // Stored text outside _table throws rather than silently choosing a quality level.
                if (!TryParse(Value, out rt)) throw new InvalidOperationException($"No typed value for {Value}");
                return rt;
              }
            }
            /// <summary>
            /// Sets the setting value.
            /// </summary>
            /// <param name="value">The new value to set</param>
            public static void SetValue(XavcQuality value) {
              Item.Value = value.ToAlias();
            }

            /// <summary>
            /// Sets the setting value.
            /// </summary>
            public static void SetValue(string value) {
              // Unvalidated text goes straight into the store. A null argument clears the value to
              // null.
              Item.Value = value?.ToString();
            }

            /// <summary>
            /// Gets the accessor for this setting.
            /// </summary>
            public static Accessor<Quality, XavcQuality> GetAccessor() {
              return new Accessor<Quality, XavcQuality>();
            }
          }
        }
        /// <summary>
        /// This class is wrapper for the XML setting.
        /// </summary>
        public class Audio {
          /// <summary>
          /// The group is fetched from the store on every access and is not cached.
          /// </summary>
          public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
          public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
          public class GroupAccessor : Third.Config.GroupAccessor<Audio> {
            /// <summary>
            /// Each read of this property creates a new accessor instance.
            /// </summary>
            public Accessor<Format, DefaultAudioFormat> Format { get => new Accessor<Format, DefaultAudioFormat>(); }
          }
          /// <summary>
          /// Child item keys extend this path with "/Format". Both must change together.
          /// </summary>
          public static string Key = "R3/Compression/MXF(XAVC HD Intra Class50)/Audio";
          /// <summary>
          /// &lt;para&gt;Set the number of output tracks of the audio stream and the depth&lt;br /&gt; of the audio.&lt;/para&gt; &lt;para&gt;&lt;u&gt;[24bit8ch]&lt;/u&gt;&amp;nbsp;The audio output is 8 channels and 24 bit audio data is&lt;br /&gt; output.&lt;/para&gt; &lt;para&gt;&lt;u&gt;[24bit16ch]&lt;/u&gt;&amp;nbsp;The audio output is 16 channels and 24 bit audio data is&lt;br /&gt; output.&lt;/para&gt;
          /// </summary>
          public class Format {
            /// <summary>
            /// The setting value.
            /// </summary>
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
            /// <summary>
            /// The setting item that is wrapped by this accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
            public static string Key = "R3/Compression/MXF(XAVC HD Intra Class50)/Audio/Format";
            public static int SettingLevel = 100;

            /// <summary>
            /// List of available values.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

            /// <summary>
            /// Only these two strings parse. Any other track layout held in the store makes
            /// TypeValue throw.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>() { { DefaultAudioFormat._24bit8ch, "24bit8ch" }, { DefaultAudioFormat._24bit16ch, "24bit16ch" } };

            public static bool TryParse(string value, out DefaultAudioFormat key) {
              // The caller receives _24bit8ch on failure as well as on a genuine match, so the
              // bool result decides which case applies.
              key = DefaultAudioFormat._24bit8ch;
              if (!_table.ContainsValue(value)) return false;
              // A match is guaranteed at this point by the ContainsValue check above.
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Gets the setting value in .NET enum representation.
            /// </summary>
            public static DefaultAudioFormat TypeValue {
              get {
                DefaultAudioFormat rt;
                // A null or unlisted stored value throws InvalidOperationException.
                if (!TryParse(Value, out rt)) throw new InvalidOperationException($"No typed value for {Value}");
                return rt;
              }
            }
            /// <summary>
            /// Sets the setting value.
            /// </summary>
            /// <param name="value">The new value to set</param>
            public static void SetValue(DefaultAudioFormat value) {
              Item.Value = value.ToAlias();
            }

            /// <summary>
            /// Sets the setting value.
            /// </summary>
            public static void SetValue(string value) {
              // The string is written as given, with no check against _table.
              Item.Value = value?.ToString();
            }

            /// <summary>
            /// Gets the accessor for this setting.
            /// </summary>
            public static Accessor<Format, DefaultAudioFormat> GetAccessor() {
              return new Accessor<Format, DefaultAudioFormat>();
            }
          }
        }
      }
    }
  }
}

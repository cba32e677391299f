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
      public partial class MXF_XAVC_HD_Long422_50_ {
        /// <summary>
        /// The group is resolved through Key on each access. Nothing here caches it.
        /// </summary>
        public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        /// <summary>
        /// This path is the prefix of every Video and Audio key below. Renaming it requires
        /// renaming those keys too.
        /// </summary>
        public static string Key = "R3/Compression/MXF(XAVC HD Long422 50)";
        public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_HD_Long422_50_> {
          /// <summary>
          /// Each read returns a fresh group accessor for the nested class.
          /// </summary>
          public Video.GroupAccessor Video { get => new Video.GroupAccessor(); }
          public Audio.GroupAccessor Audio { get => new Audio.GroupAccessor(); }
        }
        /// <summary>
        /// This class is wrapper for the XML setting.
        /// </summary>
        public class Video {
          public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
          public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
          /// <summary>
          /// Each item key under Video begins with this path.
          /// </summary>
          public static string Key = "R3/Compression/MXF(XAVC HD Long422 50)/Video";
          public class GroupAccessor : Third.Config.GroupAccessor<Video> {
            /// <summary>
            /// Every property read constructs a new accessor. Callers that compare accessors by
            /// reference will never see equal instances.
            /// </summary>
            public Accessor<Format, VideoFormatHd720> Format { get => new Accessor<Format, VideoFormatHd720>(); }
            public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get => new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
            public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get => new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
            public Accessor<Quality, XavcQuality> Quality { get => new Accessor<Quality, XavcQuality>(); }
            /// <summary>
            /// ClosedGOP appears only in this profile's Video group accessor.
            /// </summary>
            public Accessor<ClosedGOP, ToggleState> ClosedGOP { get => new Accessor<ClosedGOP, ToggleState>(); }
          }
          /// <summary>
          /// &lt;para&gt;Determines resolution and frame rate of the output. The settings are effective only for material whose dual streams have been set to enable.&lt;/para&gt; &lt;para&gt;Even if you change this setting, the proxy file is recorded with the format determined in Material (but the resolution is 1280x720).&lt;/para&gt; &lt;para&gt;When using XDCAM EX creation, select HD format when Interlace&lt;br /&gt;/ Progressive setting is in Interlace.&lt;/para&gt;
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
            /// <summary>
            /// The key must match the XML path exactly, including the spaces and parentheses in the
            /// profile name.
            /// </summary>
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 50)/Video/Format";
            public static int SettingLevel = 100;

            /// <summary>
            /// List of available values.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

            /// <summary>
            /// Entries are matched by exact string. Both 1920x1080 and 1280x720 strings are listed,
            /// and each must be unique for the reverse lookup to be unambiguous.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<VideoFormatHd720, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatHd720, string>() { { VideoFormatHd720._1920x1080_5994p, "1920x1080 59.94p" }, { VideoFormatHd720._1920x1080_50p, "1920x1080 50p" }, { VideoFormatHd720._1920x1080_2997p, "1920x1080 29.97p" }, { VideoFormatHd720._1920x1080_25p, "1920x1080 25p" }, { VideoFormatHd720._1920x1080_2398p, "1920x1080 23.98p" }, { VideoFormatHd720._1920x1080_5994i, "1920x1080 59.94i" }, { VideoFormatHd720._1920x1080_50i, "1920x1080 50i" }, { VideoFormatHd720._1280x720_5994p, "1280x720 59.94p" }, { VideoFormatHd720._1280x720_50p, "1280x720 50p" } };

            public static bool TryParse(string value, out VideoFormatHd720 key) {
              // The out value defaults to the first listed format, so a false result still leaves
              // a plausible-looking key.
              key = VideoFormatHd720._1920x1080_5994p;
              if (!_table.ContainsValue(value)) return false;
              // The lookup scans all nine pairs linearly. It is reached only after the value was
              // found.
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Gets the setting value in .NET enum representation.
            /// </summary>
            public static VideoFormatHd720 TypeValue {
              get {
                VideoFormatHd720 rt;
                // Stored text outside the nine listed strings throws here.
                if (!TryParse(Value, out rt)) throw new InvalidOperationException($"No typed value for {Value}");
                return rt;
              }
            }
            /// <summary>
            /// Sets the setting value.
            /// </summary>
            /// <param name="value">The new value to set</param>
            public static void SetValue(VideoFormatHd720 value) {
              Item.Value = value.ToAlias();
            }

            /// <summary>
            /// Sets the setting value.
            /// </summary>
            public static void SetValue(string value) {
              // Any string is accepted, including one that TypeValue later rejects.
              Item.Value = value?.ToString();
            }

            /// <summary>
            /// Gets the accessor for this setting.
            /// </summary>
            public static Accessor<Format, VideoFormatHd720> GetAccessor() {
              return new Accessor<Format, VideoFormatHd720>();
            }
          }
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
            /// The key path must stay in step with the group key above and with the XML store.
            /// </summary>
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 50)/Video/YUVDepth";
            public static int SettingLevel = 100;

            /// <summary>
            /// List of available values.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

            /// <summary>
            /// Only "8" and "10" parse, compared ordinally.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>() { { Third.Config.YUVDepth._8, "8" }, { Third.Config.YUVDepth._10, "10" } };

            public static bool TryParse(string value, out Third.Config.YUVDepth key) {
              // _8 is returned on failure too, so callers must rely on the bool result.
              key = Third.Config.YUVDepth._8;
              if (!_table.ContainsValue(value)) return false;
              // This is safe because ContainsValue has already confirmed the string.
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Gets the setting value in .NET enum representation.
            /// </summary>
            public static Third.Config.YUVDepth TypeValue {
              get {
                Third.Config.YUVDepth rt;
                // An unlisted or null stored value throws rather than defaulting to 8-bit.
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
              // Unchecked text is stored here. Typed reads may fail afterwards.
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
            /// Value and Item look this key up anew on every access.
            /// </summary>
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 50)/Video/ScalingMethod";
            public static int SettingLevel = 100;

            /// <summary>
            /// List of available values.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

            /// <summary>
            /// Parsing is exact and case-sensitive against these three strings.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>() { { Third.Config.ScalingMethod.Bars, "Bars" }, { Third.Config.ScalingMethod.Crop, "Crop" }, { Third.Config.ScalingMethod.Stretch, "Stretch" } };

            public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
              // Bars is preset only to satisfy the out rule. It does not mean the input was Bars.
              key = Third.Config.ScalingMethod.Bars;
              if (!_table.ContainsValue(value)) return false;
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Gets the setting value in .NET enum representation.
            /// </summary>
            public static Third.Config.ScalingMethod TypeValue {
              get {
                Third.Config.ScalingMethod rt;
                if (!TryParse(Value, out rt)) throw new InvalidOperationException($"No typed value for {Value}");
                // This line is reached only when TryParse succeeded.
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
              // The value bypasses the table check.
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
            /// The key must match the XML path for this profile's quality item.
            /// </summary>
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 50)/Video/Quality";
            public static int SettingLevel = 100;

            /// <summary>
            /// List of available values.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

            /// <summary>
            /// "HiSpeed", "Normal" and "Fine" are the only strings accepted, case for case.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>() { { XavcQuality.HiSpeed, "HiSpeed" }, { XavcQuality.Normal, "Normal" }, { XavcQuality.Fine, "Fine" } };

            public static bool TryParse(string value, out XavcQuality key) {
              // HiSpeed is returned on failure as well, so the bool result is what distinguishes
              // the cases.
              key = XavcQuality.HiSpeed;
              if (!_table.ContainsValue(value)) return false;
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Gets the setting value in .NET enum representation.
            /// </summary>
            public static XavcQuality TypeValue {
              get {
                XavcQuality rt;
                if (!TryParse(Value, out rt)) throw new InvalidOperationException($"No typed value for {Value}");
                // This line is reached only for strings that appear in _table.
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
              // The string is not validated, so a later TypeValue read may throw.
              Item.Value = value?.ToString();
            }

            /// <summary>
            /// Gets the accessor for this setting.
            /// </summary>
            public static Accessor<Quality, XavcQuality> GetAccessor() {
              return new Accessor<Quality, XavcQuality>();
            }
          }
          /// <summary>
          /// &lt;para&gt;&lt;u&gt;[On]&lt;/u&gt;&amp;nbsp;Determines whether or not groups of pictures (GOP) for storing&lt;br /&gt; compressed motion picture data are to be closed.&lt;/para&gt; &lt;para&gt;For compatibility with other systems, we recommend that&lt;br /&gt; you make this setting.&lt;/para&gt; &lt;para&gt;We recommends assigning a function with Closed GOP AUTO&lt;br /&gt; (CLOSED GOP AUTO (ClosedGOP-High-MX))&amp;nbsp;to a User button.&lt;/para&gt; &lt;para&gt;For details of how to use this function, refer to the instruction manual for this product.&lt;/para&gt; &lt;para&gt;&lt;u&gt;[Off]&lt;/u&gt;&amp;nbsp;Does not make this setting.&lt;/para&gt;
          /// </summary>
          public class ClosedGOP {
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
            /// This item exists only under this profile's Video group.
            /// </summary>
            public static string Key = "R3/Compression/MXF(XAVC HD Long422 50)/Video/ClosedGOP";
            public static int SettingLevel = 100;

            /// <summary>
            /// List of available values.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }

            /// <summary>
            /// Only "On" and "Off" parse. "on", "true" and "1" are all rejected.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>() { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };

            public static bool TryParse(string value, out ToggleState key) {
              // On is preset so the out parameter is defined. A false return must not be read as
              // On.
              key = ToggleState.On;
              if (!_table.ContainsValue(value)) return false;
              // This runs only after ContainsValue confirmed the match.
              key = _table.FirstOrDefault(s => s.Value == value).Key;
              return true;
            }

            /// <summary>
            /// Gets the setting value in .NET enum representation.
            /// </summary>
            public static ToggleState TypeValue {
              get {
                ToggleState rt;
                // A null or unlisted stored value throws rather than being treated as Off.
                if (!TryParse(Value, out rt)) throw new InvalidOperationException($"No typed value for {Value}");
                return rt;
              }
            }
            /// <summary>
            /// Sets the setting value.
            /// </summary>
            /// <param name="value">The new value to set</param>
            public static void SetValue(ToggleState value) {
              Item.Value = value.ToAlias();
            }

            /// <summary>
            /// Sets the setting value.
            /// </summary>
            public static void SetValue(string value) {
              // Unchecked text is stored here. The next typed read may throw.
              Item.Value = value?.ToString();
            }

            /// <summary>
            /// Gets the accessor for this setting.
            /// </summary>
            public static Accessor<ClosedGOP, ToggleState> GetAccessor() {
              return new Accessor<ClosedGOP, ToggleState>();
            }
          }
        }
        /// <summary>
        /// This class is wrapper for the XML setting.
        /// </summary>
        public partial class Audio {
          /// <summary>
          /// The group is resolved through Key each time this property is read.
          /// </summary>
          public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
          public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
          public class GroupAccessor : Third.Config.GroupAccessor<Audio> {
            /// <summary>
            /// Each property read creates a new accessor.
            /// </summary>
            public Accessor<Format, DefaultAudioFormat> Format { get => new Accessor<Format, DefaultAudioFormat>(); }
          }
          /// <summary>
          /// This path is the parent of the Audio Format item. Both paths must change together.
          /// </summary>
          public static string Key = "R3/Compression/MXF(XAVC HD Long422 50)/Audio";
          /// <summary>
          /// &lt;para&gt;Set the number of output tracks of the audio stream and the depth&lt;br /&gt; of the audio.&lt;/para&gt; &lt;para&gt;&lt;u&gt;[24bit8ch]&lt;/u&gt;&amp;nbsp;The audio output is 8 channels and 24 bit audio data is&lt;br /&gt; output.&lt;/para&gt; &lt;para&gt;&lt;u&gt;[24bit16ch]&lt;/u&gt;&amp;nbsp;The audio output is 16 channels and 24 bit audio data is&lt;br /&gt; output.&lt;/para&gt;
          /// </summary>
          public partial class Format {
            /// <summary>
            /// Each read queries the store again, so two reads can differ if the store changes in
            /// between.
            /// </summary>
            public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }

            /// <summary>
            /// The setting item that is wrapped by this accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }

            /// <summary>
            /// List of available values.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get => Item.Candidates; }
          }
        }
      }
    }
  }
}

/*
 * Each setting under the two "R1/Compression/MXF(...)" groups is exposed as a static class that
 * reads and writes a string config item by its path Key. A private table converts between that
 * string and an enum in both directions. Group and Item objects are fetched through Util by Key on
 * every access, so nothing here caches them. Reads go from Value through TryParse to TypeValue.
 * Writes go through SetValue, either from an enum via ToAlias or from a raw string, and the
 * GroupAccessor classes mirror the path hierarchy.
 */
using System;
using System.Linq;

using Cytaria.Config;
using static Cytaria.Config.Config;
using Third.Config;
using Third.Common;

namespace Third.Config {
public partial class R1 {
  public partial class Compression {
    public partial class MXF_XAVC_QFHD_Long_100_ {
      /// <summary>
      /// Resolved on every get from the current Key. Key is a public, non-readonly static field, so
      /// reassigning it changes which group later calls return.
      /// </summary>
      public static Group Group { get { return Util.GetGroup(Key); } }
      public static GroupAccessor GetAccessor() { return new GroupAccessor();}
      /// <summary>
      /// Child Keys repeat this prefix as separate string literals and are not built from it.
      /// Renaming the path here does not move the Video or Audio items.
      /// </summary>
      public static string Key = "R1/Compression/MXF(XAVC QFHD Long 100)";
      public partial class GroupAccessor: GroupAccessor<MXF_XAVC_QFHD_Long_100_> {
        /// <summary>
        /// Each get builds a new accessor. Two reads therefore return distinct objects, and
        /// comparing them by reference will never match.
        /// </summary>
        public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
        public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
      }
      public partial class Video {
        public static Group Group { get { return Util.GetGroup(Key); } }
        public static GroupAccessor GetAccessor() { return new GroupAccessor();}
        public static string Key = "R1/Compression/MXF(XAVC QFHD Long 100)/Video";
        public partial class GroupAccessor: GroupAccessor<Video> {
          /// <summary>
          /// Pairs the Format setting class with VideoFormatQfhdHfr as its typed value. The
          /// property set here mirrors the nested setting classes below.
          /// </summary>
          public Accessor<Format, VideoFormatQfhdHfr> Format { get { return new Accessor<Format, VideoFormatQfhdHfr>(); } }
          public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
          public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
          public Accessor<Quality, XavcQuality> Quality { get { return new Accessor<Quality, XavcQuality>(); } }
          public Accessor<ClosedGOP, ToggleState> ClosedGOP { get { return new Accessor<ClosedGOP, ToggleState>(); } }
        }
        public partial class Format {
          /// <summary>
          /// Returns the raw stored string, which need not be one of the strings in _table. Use
          /// TypeValue when the enum is needed.
          /// </summary>
          public static string Value { get { return Util.GetValue(Key); } }
          /// <summary>
          /// Hides Item from debugger variable windows. Value and Candidates stay visible there.
          /// </summary>
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item { get { return Util.GetItem(Key);}}
          /// <summary>
          /// Candidates comes from the config Item, not from _table, so the two lists can differ.
          /// Only strings present in _table survive TryParse.
          /// </summary>
          public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
          /// <summary>
          /// Sets the out value to _3840x2160_2997p before checking, then searches the table values
          /// for an exact ordinal match. Null or unknown input returns false. For example,
          /// "3840x2160 23.98p" yields _3840x2160_2398p and true, while "3840x2160 23.98P" returns
          /// false with the default left in key.
          /// </summary>
          public static bool TryParse(string value, out VideoFormatQfhdHfr key) { key = VideoFormatQfhdHfr._3840x2160_2997p; if(!_table.ContainsValue(value)) { return false; }; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
          /// <summary>
          /// Never hands back the default that TryParse leaves in its out value. An unmatched
          /// stored string throws InvalidOperationException, and the message names that string.
          /// </summary>
          public static VideoFormatQfhdHfr TypeValue { get { VideoFormatQfhdHfr ret; if (!TryParse(Value, out ret)) { throw new InvalidOperationException("No typed value for " + Value); } return ret; } }
          /// <summary>
          /// Stores whatever ToAlias returns. This class does not check it against _table, so
          /// TypeValue can parse the value back only if the alias matches a table string exactly.
          /// </summary>
          public static void SetValue(VideoFormatQfhdHfr value) { Item.Value = value.ToAlias(); }
          /// <summary>
          /// Null is stored as null, and any other string is stored unchanged. Calling ToString on
          /// a string returns that same string, and no check against _table or Candidates happens
          /// here.
          /// </summary>
          public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
          /// <summary>
          /// Static route to the same accessor that GroupAccessor.Format hands out.
          /// </summary>
          public static Accessor<Format, VideoFormatQfhdHfr> GetAccessor() { return new Accessor<Format, VideoFormatQfhdHfr>();}
          public static string Key = "R1/Compression/MXF(XAVC QFHD Long 100)/Video/Format";
          /// <summary>
          /// Every setting in this document carries the same SettingLevel of 100.
          /// </summary>
          public static int SettingLevel = 100;
          /// <summary>
          /// Enum-to-string map used in reverse by TryParse, so its values must stay unique. An
          /// enum member missing from this table can never come out of TryParse or TypeValue.
          /// </summary>
          static global::System.Collections.Generic.Dictionary<VideoFormatQfhdHfr, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatQfhdHfr, string>{{VideoFormatQfhdHfr._3840x2160_2997p, "3840x2160 29.97p"}, {VideoFormatQfhdHfr._3840x2160_25p, "3840x2160 25p"}, {VideoFormatQfhdHfr._3840x2160_2398p, "3840x2160 23.98p"}};
        }
        public partial class YUVDepth {
          public static string Value { get { return Util.GetValue(Key); } }
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item { get { return Util.GetItem(Key);}}
          public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
          /// <summary>
          /// Uses the same exact-match reverse lookup with a default of _8. For example, "10" gives
          /// _10 and "08" returns false.
          /// </summary>
          public static bool TryParse(string value, out Third.Config.YUVDepth key) { key = Third.Config.YUVDepth._8; if(!_table.ContainsValue(value)) { return false; }; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
          public static Third.Config.YUVDepth TypeValue { get { Third.Config.YUVDepth ret; if (!TryParse(Value, out ret)) { throw new InvalidOperationException("No typed value for " + Value); } return ret; } }
          public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
          public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>();}
          public static string Key = "R1/Compression/MXF(XAVC QFHD Long 100)/Video/YUVDepth";
          public static int SettingLevel = 100;
          /// <summary>
          /// Holds two entries, so only the strings "8" and "10" parse.
          /// </summary>
          static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>{{Third.Config.YUVDepth._8, "8"}, {Third.Config.YUVDepth._10, "10"}};
        }
        public partial class ScalingMethod {
          public static string Value { get { return Util.GetValue(Key); } }
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item { get { return Util.GetItem(Key);}}
          public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
          /// <summary>
          /// Defaults to Bars. Matching is case-sensitive, so "Crop" gives Crop and "crop" returns
          /// false with key left as Bars.
          /// </summary>
          public static bool TryParse(string value, out Third.Config.ScalingMethod key) { key = Third.Config.ScalingMethod.Bars; if(!_table.ContainsValue(value)) { return false; }; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
          public static Third.Config.ScalingMethod TypeValue { get { Third.Config.ScalingMethod ret; if (!TryParse(Value, out ret)) { throw new InvalidOperationException("No typed value for " + Value); } return ret; } }
          public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
          public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();}
          public static string Key = "R1/Compression/MXF(XAVC QFHD Long 100)/Video/ScalingMethod";
          public static int SettingLevel = 100;
          static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>{{Third.Config.ScalingMethod.Bars, "Bars"}, {Third.Config.ScalingMethod.Crop, "Crop"}, {Third.Config.ScalingMethod.Stretch, "Stretch"}};
        }
        public partial class Quality {
          public static string Value { get { return Util.GetValue(Key); } }
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item { get { return Util.GetItem(Key);}}
          public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
          /// <summary>
          /// The out default HiSpeed is also a valid entry. A caller must read the returned bool,
          /// because key alone cannot tell "HiSpeed" apart from a failed parse.
          /// </summary>
          public static bool TryParse(string value, out XavcQuality key) { key = XavcQuality.HiSpeed; if(!_table.ContainsValue(value)) { return false; }; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
          public static XavcQuality TypeValue { get { XavcQuality ret; if (!TryParse(Value, out ret)) { throw new InvalidOperationException("No typed value for " + Value); } return ret; } }
          public static void SetValue(XavcQuality value) { Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
          public static Accessor<Quality, XavcQuality> GetAccessor() { return new Accessor<Quality, XavcQuality>();}
          public static string Key = "R1/Compression/MXF(XAVC QFHD Long 100)/Video/Quality";
          public static int SettingLevel = 100;
          /// <summary>
          /// Stores the three quality strings exactly as TryParse expects them.
          /// </summary>
          static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string>{{XavcQuality.HiSpeed, "HiSpeed"}, {XavcQuality.Normal, "Normal"}, {XavcQuality.Fine, "Fine"}};
        }
        public partial class ClosedGOP {
          public static string Value { get { return Util.GetValue(Key); } }
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item { get { return Util.GetItem(Key);}}
          public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
          /// <summary>
          /// The default is On, so a caller that ignores the bool reads any failed parse, such as
          /// "on" or null, as On.
          /// </summary>
          public static bool TryParse(string value, out ToggleState key) { key = ToggleState.On; if(!_table.ContainsValue(value)) { return false; }; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
          public static ToggleState TypeValue { get { ToggleState ret; if (!TryParse(Value, out ret)) { throw new InvalidOperationException("No typed value for " + Value); } return ret; } }
          public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
          public static Accessor<ClosedGOP, ToggleState> GetAccessor() { return new Accessor<ClosedGOP, ToggleState>();}
          public static string Key = "R1/Compression/MXF(XAVC QFHD Long 100)/Video/ClosedGOP";
          public static int SettingLevel = 100;
          /// <summary>
          /// Holds exactly two states, "On" and "Off", compared case-sensitively.
          /// </summary>
          static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>{{ToggleState.On, "On"}, {ToggleState.Off, "Off"}};
        }
      }
      public partial class Audio {
        /// <summary>
        /// The Audio group sits beside Video under the same parent path.
        /// </summary>
        public static Group Group { get { return Util.GetGroup(Key); } }
        public static GroupAccessor GetAccessor() { return new GroupAccessor();}
        public static string Key = "R1/Compression/MXF(XAVC QFHD Long 100)/Audio";
        public partial class GroupAccessor: GroupAccessor<Audio> {
          /// <summary>
          /// Format is the only audio setting this accessor offers.
          /// </summary>
          public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
        }
        public partial class Format {
          public static string Value { get { return Util.GetValue(Key); } }
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item { get { return Util.GetItem(Key);}}
          public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
          /// <summary>
          /// Defaults to _24bit8ch. For example, "24bit16ch" gives _24bit16ch, and any other
          /// spelling returns false.
          /// </summary>
          public static bool TryParse(string value, out DefaultAudioFormat key) { key = DefaultAudioFormat._24bit8ch; if(!_table.ContainsValue(value)) { return false; }; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
          public static DefaultAudioFormat TypeValue { get { DefaultAudioFormat ret; if (!TryParse(Value, out ret)) { throw new InvalidOperationException("No typed value for " + Value); } return ret; } }
          public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
          public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>();}
          public static string Key = "R1/Compression/MXF(XAVC QFHD Long 100)/Audio/Format";
          public static int SettingLevel = 100;
          /// <summary>
          /// Holds two entries, one per channel layout string.
          /// </summary>
          static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>{{DefaultAudioFormat._24bit8ch, "24bit8ch"}, {DefaultAudioFormat._24bit16ch, "24bit16ch"}};
        }
      }
    }
    public partial class MXF_XAVC_QFHD_Long_60_ {
      /// <summary>
      /// Has the same layout as the group above but uses its own Key strings, so the two groups
      /// store independent values.
      /// </summary>
      public static Group Group { get { return Util.GetGroup(Key); } }
      public static GroupAccessor GetAccessor() { return new GroupAccessor();}
      public static string Key = "R1/Compression/MXF(XAVC QFHD Long 60)";
      public partial class GroupAccessor: GroupAccessor<MXF_XAVC_QFHD_Long_60_> {
        public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
        public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
      }
      public partial class Video {
        public static Group Group { get { return Util.GetGroup(Key); } }
        public static GroupAccessor GetAccessor() { return new GroupAccessor();}
        public static string Key = "R1/Compression/MXF(XAVC QFHD Long 60)/Video";
        public partial class GroupAccessor: GroupAccessor<Video> {
          public Accessor<Format, VideoFormatQfhdHfr> Format { get { return new Accessor<Format, VideoFormatQfhdHfr>(); } }
          public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
          public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
          public Accessor<Quality, XavcQuality> Quality { get { return new Accessor<Quality, XavcQuality>(); } }
          public Accessor<ClosedGOP, ToggleState> ClosedGOP { get { return new Accessor<ClosedGOP, ToggleState>(); } }
        }
        public partial class Format {
          public static string Value { get { return Util.GetValue(Key); } }
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item { get { return Util.GetItem(Key);}}
          public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
          /// <summary>
          /// Accepts the same strings as the first group's Format. Each group still owns a separate
          /// static table, so editing one does not change the other.
          /// </summary>
          public static bool TryParse(string value, out VideoFormatQfhdHfr key) { key = VideoFormatQfhdHfr._3840x2160_2997p; if(!_table.ContainsValue(value)) { return false; }; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
          public static VideoFormatQfhdHfr TypeValue { get { VideoFormatQfhdHfr ret; if (!TryParse(Value, out ret)) { throw new InvalidOperationException("No typed value for " + Value); } return ret; } }
          public static void SetValue(VideoFormatQfhdHfr value) { Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
          public static Accessor<Format, VideoFormatQfhdHfr> GetAccessor() { return new Accessor<Format, VideoFormatQfhdHfr>();}
          public static string Key = "R1/Compression/MXF(XAVC QFHD Long 60)/Video/Format";
          public static int SettingLevel = 100;
          /// <summary>
          /// Holds the same three frame-rate strings as the first group. Both tables must stay in
          /// step if the two groups should accept identical input.
          /// </summary>
          static global::System.Collections.Generic.Dictionary<VideoFormatQfhdHfr, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatQfhdHfr, string>{{VideoFormatQfhdHfr._3840x2160_2997p, "3840x2160 29.97p"}, {VideoFormatQfhdHfr._3840x2160_25p, "3840x2160 25p"}, {VideoFormatQfhdHfr._3840x2160_2398p, "3840x2160 23.98p"}};
        }
        public partial class YUVDepth {
          public static string Value { get { return Util.GetValue(Key); } }
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item { get { return Util.GetItem(Key);}}
          public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
          /// <summary>
          /// Uses exact matching with a default of _8, as in the first group.
          /// </summary>
          public static bool TryParse(string value, out Third.Config.YUVDepth key) { key = Third.Config.YUVDepth._8; if(!_table.ContainsValue(value)) { return false; }; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
          public static Third.Config.YUVDepth TypeValue { get { Third.Config.YUVDepth ret; if (!TryParse(Value, out ret)) { throw new InvalidOperationException("No typed value for " + Value); } return ret; } }
          public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
          public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>();}
          public static string Key = "R1/Compression/MXF(XAVC QFHD Long 60)/Video/YUVDepth";
          /// <summary>
          /// Uses the same level of 100 as every other setting here.
          /// </summary>
          public static int SettingLevel = 100;
          static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string>{{Third.Config.YUVDepth._8, "8"}, {Third.Config.YUVDepth._10, "10"}};
        }
        public partial class ScalingMethod {
          public static string Value { get { return Util.GetValue(Key); } }
          [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
          public static Item Item { get { return Util.GetItem(Key);}}
          public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
          /// <summary>
          /// Defaults to Bars and matches case-sensitively against this class's own _table.
          /// </summary>
          public static bool TryParse(string value, out Third.Config.ScalingMethod key) { key = Third.Config.ScalingMethod.Bars; if(!_table.ContainsValue(value)) { return false; }; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
          public static Third.Config.ScalingMethod TypeValue { get { Third.Config.ScalingMethod ret; if (!TryParse(Value, out ret)) { throw new InvalidOperationException("No typed value for " + Value); } return ret; } }
          public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
          /// <summary>
          /// Stores the string unchanged, or null, with no check against the table.
          /// </summary>
          public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
          public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();}
        }
      }
    }
  }
}}

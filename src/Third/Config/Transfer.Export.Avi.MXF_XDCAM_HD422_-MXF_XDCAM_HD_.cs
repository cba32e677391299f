using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
  #region Transfer

  public partial class Transfer
  {
    #region Export

    public partial class Export
    {
      #region Avi

      public partial class Avi
      {
    #region MXF(XDCAM HD422)

    public partial class MXF_XDCAM_HD422_
    {
      #region Video

      public partial class Video
      {
        public partial class GroupAccessor : global::Third.Config.GroupAccessor<Video>
        {
          /// <summary>
          /// Each access builds a new accessor; the accessor holds no state of its own.
          /// </summary>
          public global::Third.Config.Accessor<Video.Quality, global::Third.Config.MpegQuality> Quality
          {
            get { return new global::Third.Config.Accessor<Video.Quality, global::Third.Config.MpegQuality>(); }
          }
          public global::Third.Config.Accessor<Video.ClosedGOP, global::Third.Config.ToggleState> ClosedGOP
          {
            get { return new global::Third.Config.Accessor<Video.ClosedGOP, global::Third.Config.ToggleState>(); }
          }
        }

        public class Format
        {
          /// <summary>
          /// The path mirrors the nesting of the enclosing classes; the setting's store entry is
          /// found by this exact text.
          /// </summary>
          public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD422)/Video/Format";
          
          public static int SettingLevel = 100;
          
          /// <summary>
          /// Table values must match the stored texts exactly. The typed SetValue writes ToAlias()
          /// of the option, so a round trip works only if ToAlias() produces these same texts.
          /// </summary>
          private static Dictionary<global::Third.Config.VideoFormatHdHfr, string> _table = new Dictionary<global::Third.Config.VideoFormatHdHfr, string>()
          {
            { global::Third.Config.VideoFormatHdHfr._1920x1080_5994i, "1920x1080 59.94i" },
            { global::Third.Config.VideoFormatHdHfr._1920x1080_2997p, "1920x1080 29.97p" },
            { global::Third.Config.VideoFormatHdHfr._1920x1080_50i, "1920x1080 50i" },
            { global::Third.Config.VideoFormatHdHfr._1920x1080_25p, "1920x1080 25p" },
            { global::Third.Config.VideoFormatHdHfr._1920x1080_2398p, "1920x1080 23.98p" },
          };

          public static string Value
          {
            // The value is read from the store on every access and never cached here, so it
            // reflects changes made through Item or by other code.
            get { return global::Cytaria.Config.Config.Util.GetValue(Format.Key); }
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public static global::Cytaria.Config.Item Item
          {
            get { return global::Cytaria.Config.Config.Util.GetItem(Format.Key); }
          }
          
          public static IEnumerable<string> Candidates
          {
            // The allowed choices come from the stored item, not from the table below. The two
            // lists can differ, and TryParse and TypeValue accept only what the table holds.
            get { return Format.Item.Candidates; }
          }
          /// <summary>
          /// Parse value to index of candidates. If value is not candidate, out param key set as candidates[0].
          /// </summary>
          /// <param name="value">value to parse</param>
          /// <param name="key">candidates index as Format. This value set as candidates[0] if value is not candidate</param>
          /// <returns>Return true if value is candidate, otherwise return false</returns>
          public static bool TryParse(string value, out global::Third.Config.VideoFormatHdHfr key)
          {
            // The fallback written to key on failure is this table's first entry, so a caller that
            // ignores the return value still gets a usable option. The fallback is the first table
            // entry, not the first entry of Candidates, and the two lists are read from different
            // places.
            key = global::Third.Config.VideoFormatHdHfr._1920x1080_5994i;
            // The table maps each typed option to the exact stored text, so matching is ordinal
            // and case-sensitive: "bars" or "Bars " is rejected. A null value returns false rather
            // than throwing, because Dictionary.ContainsValue accepts null.
            if (!Format._table.ContainsValue(value))
            {
              return false;
            }
            // This lookup runs only after ContainsValue succeeded, so FirstOrDefault always finds
            // an entry and never falls back to the default pair. If two options ever shared one
            // text, the earlier pair in enumeration order would win.
            key = Format._table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
          /// <summary>
          /// Currenty selected value as Format. Throws InvalidOperationException if Format.Value not contains then candidates
          /// </summary>
          /// <exception cref="System.InvalidOperationException" />
          public static global::Third.Config.VideoFormatHdHfr TypeValue
          {
            get
            {
              global::Third.Config.VideoFormatHdHfr ret;
              // TryParse's fallback is not trusted here. Any stored text outside the table throws,
              // so a stale or hand-edited value surfaces as an InvalidOperationException instead
              // of being quietly read as the first option.
              if (!Format.TryParse(Format.Value, out ret)) { throw new InvalidOperationException("No typed value for " + Format.Value); }
              return ret;
            }
          }
          /// <summary>
          /// Set value as typed VideoFormatHdHfr
          /// </summary>
          /// <param name="value">VideoFormatHdHfr typed value to set</param>
          public static void SetValue(global::Third.Config.VideoFormatHdHfr value) { Format.Item.Value = value.ToAlias(); }
          /// <summary>
          /// The string overload writes the text as given with no check against the table or
          /// Candidates, so TypeValue can throw on the next read. A null value is stored as null.
          /// </summary>
          public static void SetValue(string value) { Format.Item.Value = value == null ? default(string) : value.ToString(); }
          public static global::Third.Config.Accessor<Format, global::Third.Config.VideoFormatHdHfr> GetAccessor() { return new global::Third.Config.Accessor<Format, global::Third.Config.VideoFormatHdHfr>(); }
        }
        
        public class ScalingMethod
        {
          public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD422)/Video/ScalingMethod";
          
          public static int SettingLevel = 100;
          
          private static Dictionary<global::Third.Config.ScalingMethod, string> _table = new Dictionary<global::Third.Config.ScalingMethod, string>()
          {
            { global::Third.Config.ScalingMethod.Bars, "Bars" },
            { global::Third.Config.ScalingMethod.Crop, "Crop" },
            { global::Third.Config.ScalingMethod.Stretch, "Stretch" },
          };

          public static string Value
          {
            get { return global::Cytaria.Config.Config.Util.GetValue(ScalingMethod.Key); }
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public static global::Cytaria.Config.Item Item
          {
            get { return global::Cytaria.Config.Config.Util.GetItem(ScalingMethod.Key); }
          }
          
          public static IEnumerable<string> Candidates
          {
            get { return ScalingMethod.Item.Candidates; }
          }
          /// <summary>
          /// Parse value to index of candidates. If value is not candidate, out param key set as candidates[0].
          /// </summary>
          /// <param name="value">value to parse</param>
          /// <param name="key">candidates index as ScalingMethod. This value set as candidates[0] if value is not candidate</param>
          /// <returns>Return true if value is candidate, otherwise return false</returns>
          public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
          {
            // The fallback is Bars, the first table entry, when the text is not one of "Bars",
            // "Crop" or "Stretch".
            key = global::Third.Config.ScalingMethod.Bars;
            if (!ScalingMethod._table.ContainsValue(value))
            {
              return false;
            }
            key = ScalingMethod._table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
          /// <summary>
          /// Currenty selected value as ScalingMethod. Throws InvalidOperationException if ScalingMethod.Value not contains then candidates
          /// </summary>
          /// <exception cref="System.InvalidOperationException" />
          public static global::Third.Config.ScalingMethod TypeValue
          {
            get
            {
              global::Third.Config.ScalingMethod ret;
              if (!ScalingMethod.TryParse(ScalingMethod.Value, out ret)) { throw new InvalidOperationException("No typed value for " + ScalingMethod.Value); }
              return ret;
            }
          }
          /// <summary>
          /// Set value as typed ScalingMethod
          /// </summary>
          /// <param name="value">ScalingMethod typed value to set</param>
          public static void SetValue(global::Third.Config.ScalingMethod value) { ScalingMethod.Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { ScalingMethod.Item.Value = value == null ? default(string) : value.ToString(); }
          public static global::Third.Config.Accessor<ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor() { return new global::Third.Config.Accessor<ScalingMethod, global::Third.Config.ScalingMethod>(); }
        }
        
        public class BitrateMbps
        {
          public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD422)/Video/BitrateMbps";
          
          public static int SettingLevel = 100;
          
          /// <summary>
          /// This table has a single entry, so "50" is the only text TryParse accepts and also its
          /// fallback.
          /// </summary>
          private static Dictionary<global::Third.Config.RecordMxfXdcamHd422Bitrate, string> _table = new Dictionary<global::Third.Config.RecordMxfXdcamHd422Bitrate, string>()
          {
            { global::Third.Config.RecordMxfXdcamHd422Bitrate._50, "50" },
          };

          public static string Value
          {
            get { return global::Cytaria.Config.Config.Util.GetValue(BitrateMbps.Key); }
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public static global::Cytaria.Config.Item Item
          {
            get { return global::Cytaria.Config.Config.Util.GetItem(BitrateMbps.Key); }
          }
          
          public static IEnumerable<string> Candidates
          {
            get { return BitrateMbps.Item.Candidates; }
          }
          /// <summary>
          /// Parse value to index of candidates. If value is not candidate, out param key set as candidates[0].
          /// </summary>
          /// <param name="value">value to parse</param>
          /// <param name="key">candidates index as BitrateMbps. This value set as candidates[0] if value is not candidate</param>
          /// <returns>Return true if value is candidate, otherwise return false</returns>
          public static bool TryParse(string value, out global::Third.Config.RecordMxfXdcamHd422Bitrate key)
          {
            // Since the only entry is also the fallback, key is _50 whether parsing succeeds or
            // not; only the return value tells the two cases apart.
            key = global::Third.Config.RecordMxfXdcamHd422Bitrate._50;
            if (!BitrateMbps._table.ContainsValue(value))
            {
              return false;
            }
            key = BitrateMbps._table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
          /// <summary>
          /// Currenty selected value as BitrateMbps. Throws InvalidOperationException if BitrateMbps.Value not contains then candidates
          /// </summary>
          /// <exception cref="System.InvalidOperationException" />
          public static global::Third.Config.RecordMxfXdcamHd422Bitrate TypeValue
          {
            get
            {
              global::Third.Config.RecordMxfXdcamHd422Bitrate ret;
              if (!BitrateMbps.TryParse(BitrateMbps.Value, out ret)) { throw new InvalidOperationException("No typed value for " + BitrateMbps.Value); }
              return ret;
            }
          }
          /// <summary>
          /// Set value as typed RecordMxfXdcamHd422Bitrate
          /// </summary>
          /// <param name="value">RecordMxfXdcamHd422Bitrate typed value to set</param>
          public static void SetValue(global::Third.Config.RecordMxfXdcamHd422Bitrate value) { BitrateMbps.Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { BitrateMbps.Item.Value = value == null ? default(string) : value.ToString(); }
          public static global::Third.Config.Accessor<BitrateMbps, global::Third.Config.RecordMxfXdcamHd422Bitrate> GetAccessor() { return new global::Third.Config.Accessor<BitrateMbps, global::Third.Config.RecordMxfXdcamHd422Bitrate>(); }
        }
        
        public class Quality
        {
          public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD422)/Video/Quality";
          
          public static int SettingLevel = 100;
          
          private static Dictionary<global::Third.Config.MpegQuality, string> _table = new Dictionary<global::Third.Config.MpegQuality, string>()
          {
            { global::Third.Config.MpegQuality.HiSpeed, "HiSpeed" },
            { global::Third.Config.MpegQuality.Normal, "Normal" },
            { global::Third.Config.MpegQuality.Fine, "Fine" },
            { global::Third.Config.MpegQuality.SuperFine, "SuperFine" },
          };

          public static string Value
          {
            get { return global::Cytaria.Config.Config.Util.GetValue(Quality.Key); }
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public static global::Cytaria.Config.Item Item
          {
            get { return global::Cytaria.Config.Config.Util.GetItem(Quality.Key); }
          }
          
          public static IEnumerable<string> Candidates
          {
            get { return Quality.Item.Candidates; }
          }
          /// <summary>
          /// Parse value to index of candidates. If value is not candidate, out param key set as candidates[0].
          /// </summary>
          /// <param name="value">value to parse</param>
          /// <param name="key">candidates index as Quality. This value set as candidates[0] if value is not candidate</param>
          /// <returns>Return true if value is candidate, otherwise return false</returns>
          public static bool TryParse(string value, out global::Third.Config.MpegQuality key)
          {
            // The fallback is HiSpeed, the first of the four quality texts.
            key = global::Third.Config.MpegQuality.HiSpeed;
            if (!Quality._table.ContainsValue(value))
            {
              return false;
            }
            key = Quality._table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
          /// <summary>
          /// Currenty selected value as Quality. Throws InvalidOperationException if Quality.Value not contains then candidates
          /// </summary>
          /// <exception cref="System.InvalidOperationException" />
          public static global::Third.Config.MpegQuality TypeValue
          {
            get
            {
              global::Third.Config.MpegQuality ret;
              if (!Quality.TryParse(Quality.Value, out ret)) { throw new InvalidOperationException("No typed value for " + Quality.Value); }
              return ret;
            }
          }
          /// <summary>
          /// Set value as typed MpegQuality
          /// </summary>
          /// <param name="value">MpegQuality typed value to set</param>
          public static void SetValue(global::Third.Config.MpegQuality value) { Quality.Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Quality.Item.Value = value == null ? default(string) : value.ToString(); }
          public static global::Third.Config.Accessor<Quality, global::Third.Config.MpegQuality> GetAccessor() { return new global::Third.Config.Accessor<Quality, global::Third.Config.MpegQuality>(); }
        }
        
        public class ClosedGOP
        {
          public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD422)/Video/ClosedGOP";
          
          public static int SettingLevel = 100;
          
          private static Dictionary<global::Third.Config.ToggleState, string> _table = new Dictionary<global::Third.Config.ToggleState, string>()
          {
            { global::Third.Config.ToggleState.On, "On" },
            { global::Third.Config.ToggleState.Off, "Off" },
          };

          public static string Value
          {
            get { return global::Cytaria.Config.Config.Util.GetValue(ClosedGOP.Key); }
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public static global::Cytaria.Config.Item Item
          {
            get { return global::Cytaria.Config.Config.Util.GetItem(ClosedGOP.Key); }
          }
          
          public static IEnumerable<string> Candidates
          {
            get { return ClosedGOP.Item.Candidates; }
          }
          /// <summary>
          /// Parse value to index of candidates. If value is not candidate, out param key set as candidates[0].
          /// </summary>
          /// <param name="value">value to parse</param>
          /// <param name="key">candidates index as ClosedGOP. This value set as candidates[0] if value is not candidate</param>
          /// <returns>Return true if value is candidate, otherwise return false</returns>
          public static bool TryParse(string value, out global::Third.Config.ToggleState key)
          {
            // The fallback on failure is On, so a caller that ignores the return value reads an
            // unknown text as On rather than Off.
            key = global::Third.Config.ToggleState.On;
            if (!ClosedGOP._table.ContainsValue(value))
            {
              return false;
            }
            key = ClosedGOP._table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
          /// <summary>
          /// Currenty selected value as ClosedGOP. Throws InvalidOperationException if ClosedGOP.Value not contains then candidates
          /// </summary>
          /// <exception cref="System.InvalidOperationException" />
          public static global::Third.Config.ToggleState TypeValue
          {
            get
            {
              global::Third.Config.ToggleState ret;
              if (!ClosedGOP.TryParse(ClosedGOP.Value, out ret)) { throw new InvalidOperationException("No typed value for " + ClosedGOP.Value); }
              return ret;
            }
          }
          /// <summary>
          /// Set value as typed ToggleState
          /// </summary>
          /// <param name="value">ToggleState typed value to set</param>
          public static void SetValue(global::Third.Config.ToggleState value) { ClosedGOP.Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { ClosedGOP.Item.Value = value == null ? default(string) : value.ToString(); }
          public static global::Third.Config.Accessor<ClosedGOP, global::Third.Config.ToggleState> GetAccessor() { return new global::Third.Config.Accessor<ClosedGOP, global::Third.Config.ToggleState>(); }
        }
      }
      
      #endregion

      #region Audio

      public class Audio
      {
        public class GroupAccessor : global::Third.Config.GroupAccessor<Audio>
        {
          public global::Third.Config.Accessor<Audio.Format, global::Third.Config.RecordMxfXdcamHd422AudioFormat> Format
          {
            get { return new global::Third.Config.Accessor<Audio.Format, global::Third.Config.RecordMxfXdcamHd422AudioFormat>(); }
          }
        }

        /// <summary>
        /// Group-level key; the Format key beneath it extends this path by "/Format".
        /// </summary>
        public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD422)/Audio";
        public static global::Cytaria.Config.Group Group
        {
          get { return global::Cytaria.Config.Config.Util.GetGroup(Audio.Key); }
        }
        /// <summary>
        /// This returns an accessor over the whole Audio group, separate from the per-setting
        /// accessor on Format.
        /// </summary>
        public static Audio.GroupAccessor GetAccessor() { return new Audio.GroupAccessor(); }
        
        public class Format
        {
          public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD422)/Audio/Format";
          
          public static int SettingLevel = 100;
          
          /// <summary>
          /// This table has a single entry, so "24bit8ch" is the only text TryParse accepts.
          /// </summary>
          private static Dictionary<global::Third.Config.RecordMxfXdcamHd422AudioFormat, string> _table = new Dictionary<global::Third.Config.RecordMxfXdcamHd422AudioFormat, string>()
          {
            { global::Third.Config.RecordMxfXdcamHd422AudioFormat._24bit8ch, "24bit8ch" },
          };

          public static string Value
          {
            get { return global::Cytaria.Config.Config.Util.GetValue(Format.Key); }
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public static global::Cytaria.Config.Item Item
          {
            get { return global::Cytaria.Config.Config.Util.GetItem(Format.Key); }
          }
          
          public static IEnumerable<string> Candidates
          {
            get { return Format.Item.Candidates; }
          }
          /// <summary>
          /// Parse value to index of candidates. If value is not candidate, out param key set as candidates[0].
          /// </summary>
          /// <param name="value">value to parse</param>
          /// <param name="key">candidates index as Format. This value set as candidates[0] if value is not candidate</param>
          /// <returns>Return true if value is candidate, otherwise return false</returns>
          public static bool TryParse(string value, out global::Third.Config.RecordMxfXdcamHd422AudioFormat key)
          {
            // As with the single bitrate, success and failure both leave _24bit8ch; check the
            // return value.
            key = global::Third.Config.RecordMxfXdcamHd422AudioFormat._24bit8ch;
            if (!Format._table.ContainsValue(value))
            {
              return false;
            }
            key = Format._table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
          /// <summary>
          /// Currenty selected value as Format. Throws InvalidOperationException if Format.Value not contains then candidates
          /// </summary>
          /// <exception cref="System.InvalidOperationException" />
          public static global::Third.Config.RecordMxfXdcamHd422AudioFormat TypeValue
          {
            get
            {
              global::Third.Config.RecordMxfXdcamHd422AudioFormat ret;
              if (!Format.TryParse(Format.Value, out ret)) { throw new InvalidOperationException("No typed value for " + Format.Value); }
              return ret;
            }
          }
          /// <summary>
          /// Set value as typed RecordMxfXdcamHd422AudioFormat
          /// </summary>
          /// <param name="value">RecordMxfXdcamHd422AudioFormat typed value to set</param>
          public static void SetValue(global::Third.Config.RecordMxfXdcamHd422AudioFormat value) { Format.Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Format.Item.Value = value == null ? default(string) : value.ToString(); }
          public static global::Third.Config.Accessor<Format, global::Third.Config.RecordMxfXdcamHd422AudioFormat> GetAccessor() { return new global::Third.Config.Accessor<Format, global::Third.Config.RecordMxfXdcamHd422AudioFormat>(); }
        }
      }
      
      #endregion
    }
    
    #endregion

    #region MXF(XDCAM HD)

    public partial class MXF_XDCAM_HD_
    {
      /// <summary>
      /// This accessor gathers the Video and Audio group accessors for this format; each property
      /// returns a new instance.
      /// </summary>
      public class GroupAccessor : global::Third.Config.GroupAccessor<MXF_XDCAM_HD_>
      {
        public MXF_XDCAM_HD_.Video.GroupAccessor Video
        {
          get { return new MXF_XDCAM_HD_.Video.GroupAccessor(); }
        }
        public MXF_XDCAM_HD_.Audio.GroupAccessor Audio
        {
          get { return new MXF_XDCAM_HD_.Audio.GroupAccessor(); }
        }
      }

      /// <summary>
      /// Unlike the HD422 format, this format exposes its own group and its group accessor.
      /// </summary>
      public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD)";
      public static global::Cytaria.Config.Group Group
      {
        get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
      }
      public static MXF_XDCAM_HD_.GroupAccessor GetAccessor() { return new MXF_XDCAM_HD_.GroupAccessor(); }
      #region Video

      public partial class Video
      {
        public class GroupAccessor : global::Third.Config.GroupAccessor<Video>
        {
          /// <summary>
          /// The Format accessor here is typed by VideoFormatHd1440, not the HdHfr type used by the
          /// HD422 format, so the two formats' choices cannot be mixed.
          /// </summary>
          public global::Third.Config.Accessor<Video.Format, global::Third.Config.VideoFormatHd1440> Format
          {
            get { return new global::Third.Config.Accessor<Video.Format, global::Third.Config.VideoFormatHd1440>(); }
          }
          public global::Third.Config.Accessor<Video.ScalingMethod, global::Third.Config.ScalingMethod> ScalingMethod
          {
            get { return new global::Third.Config.Accessor<Video.ScalingMethod, global::Third.Config.ScalingMethod>(); }
          }
          public global::Third.Config.Accessor<Video.BitrateMbps, global::Third.Config.RecordMxfXdcamHdBitrate> BitrateMbps
          {
            get { return new global::Third.Config.Accessor<Video.BitrateMbps, global::Third.Config.RecordMxfXdcamHdBitrate>(); }
          }
          public global::Third.Config.Accessor<Video.Quality, global::Third.Config.MpegQuality> Quality
          {
            get { return new global::Third.Config.Accessor<Video.Quality, global::Third.Config.MpegQuality>(); }
          }
          public global::Third.Config.Accessor<Video.ClosedGOP, global::Third.Config.ToggleState> ClosedGOP
          {
            get { return new global::Third.Config.Accessor<Video.ClosedGOP, global::Third.Config.ToggleState>(); }
          }
        }

        public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD)/Video";
        public static global::Cytaria.Config.Group Group
        {
          get { return global::Cytaria.Config.Config.Util.GetGroup(Key); }
        }
        public static Video.GroupAccessor GetAccessor() { return new Video.GroupAccessor(); }
        
        public class Format
        {
          public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD)/Video/Format";
          
          public static int SettingLevel = 100;
          
          /// <summary>
          /// All frame sizes are 1440x1080, whereas the HD422 format uses 1920x1080. The texts
          /// still end in the rate, for example "1440x1080 59.94i".
          /// </summary>
          private static Dictionary<global::Third.Config.VideoFormatHd1440, string> _table = new Dictionary<global::Third.Config.VideoFormatHd1440, string>()
          {
            { global::Third.Config.VideoFormatHd1440._1440x1080_5994i, "1440x1080 59.94i" },
            { global::Third.Config.VideoFormatHd1440._1440x1080_2997p, "1440x1080 29.97p" },
            { global::Third.Config.VideoFormatHd1440._1440x1080_50i, "1440x1080 50i" },
            { global::Third.Config.VideoFormatHd1440._1440x1080_25p, "1440x1080 25p" },
            { global::Third.Config.VideoFormatHd1440._1440x1080_2398p, "1440x1080 23.98p" },
          };

          public static string Value
          {
            get { return global::Cytaria.Config.Config.Util.GetValue(Format.Key); }
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public static global::Cytaria.Config.Item Item
          {
            get { return global::Cytaria.Config.Config.Util.GetItem(Format.Key); }
          }
          
          public static IEnumerable<string> Candidates
          {
            get { return Format.Item.Candidates; }
          }
          /// <summary>
          /// Parse value to index of candidates. If value is not candidate, out param key set as candidates[0].
          /// </summary>
          /// <param name="value">value to parse</param>
          /// <param name="key">candidates index as Format. This value set as candidates[0] if value is not candidate</param>
          /// <returns>Return true if value is candidate, otherwise return false</returns>
          public static bool TryParse(string value, out global::Third.Config.VideoFormatHd1440 key)
          {
            // The fallback is the 59.94i entry, the first in the table.
            key = global::Third.Config.VideoFormatHd1440._1440x1080_5994i;
            if (!Format._table.ContainsValue(value))
            {
              return false;
            }
            key = Format._table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
          /// <summary>
          /// Currenty selected value as Format. Throws InvalidOperationException if Format.Value not contains then candidates
          /// </summary>
          /// <exception cref="System.InvalidOperationException" />
          public static global::Third.Config.VideoFormatHd1440 TypeValue
          {
            get
            {
              global::Third.Config.VideoFormatHd1440 ret;
              if (!Format.TryParse(Format.Value, out ret)) { throw new InvalidOperationException("No typed value for " + Format.Value); }
              return ret;
            }
          }
          /// <summary>
          /// Set value as typed VideoFormatHd1440
          /// </summary>
          /// <param name="value">VideoFormatHd1440 typed value to set</param>
          public static void SetValue(global::Third.Config.VideoFormatHd1440 value) { Format.Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { Format.Item.Value = value == null ? default(string) : value.ToString(); }
          public static global::Third.Config.Accessor<Format, global::Third.Config.VideoFormatHd1440> GetAccessor() { return new global::Third.Config.Accessor<Format, global::Third.Config.VideoFormatHd1440>(); }
        }
        
        public class ScalingMethod
        {
          public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD)/Video/ScalingMethod";
          
          public static int SettingLevel = 100;
          
          private static Dictionary<global::Third.Config.ScalingMethod, string> _table = new Dictionary<global::Third.Config.ScalingMethod, string>()
          {
            { global::Third.Config.ScalingMethod.Bars, "Bars" },
            { global::Third.Config.ScalingMethod.Crop, "Crop" },
            { global::Third.Config.ScalingMethod.Stretch, "Stretch" },
          };

          public static string Value
          {
            get { return global::Cytaria.Config.Config.Util.GetValue(ScalingMethod.Key); }
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public static global::Cytaria.Config.Item Item
          {
            get { return global::Cytaria.Config.Config.Util.GetItem(ScalingMethod.Key); }
          }
          
          public static IEnumerable<string> Candidates
          {
            get { return ScalingMethod.Item.Candidates; }
          }
          /// <summary>
          /// Parse value to index of candidates. If value is not candidate, out param key set as candidates[0].
          /// </summary>
          /// <param name="value">value to parse</param>
          /// <param name="key">candidates index as ScalingMethod. This value set as candidates[0] if value is not candidate</param>
          /// <returns>Return true if value is candidate, otherwise return false</returns>
          public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
          {
            key = global::Third.Config.ScalingMethod.Bars;
            if (!ScalingMethod._table.ContainsValue(value))
            {
              return false;
            }
            key = ScalingMethod._table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
          /// <summary>
          /// Currenty selected value as ScalingMethod. Throws InvalidOperationException if ScalingMethod.Value not contains then candidates
          /// </summary>
          /// <exception cref="System.InvalidOperationException" />
          public static global::Third.Config.ScalingMethod TypeValue
          {
            get
            {
              global::Third.Config.ScalingMethod ret;
              if (!ScalingMethod.TryParse(ScalingMethod.Value, out ret)) { throw new InvalidOperationException("No typed value for " + ScalingMethod.Value); }
              return ret;
            }
          }
          /// <summary>
          /// Set value as typed ScalingMethod
          /// </summary>
          /// <param name="value">ScalingMethod typed value to set</param>
          public static void SetValue(global::Third.Config.ScalingMethod value) { ScalingMethod.Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { ScalingMethod.Item.Value = value == null ? default(string) : value.ToString(); }
          public static global::Third.Config.Accessor<ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor() { return new global::Third.Config.Accessor<ScalingMethod, global::Third.Config.ScalingMethod>(); }
        }
        
        public class BitrateMbps
        {
          public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD)/Video/BitrateMbps";
          
          public static int SettingLevel = 100;
          
          /// <summary>
          /// The texts are decimal strings, for example "17.5" for _17_5. Matching is by exact
          /// text, so "17.50" or "17,5" is rejected.
          /// </summary>
          private static Dictionary<global::Third.Config.RecordMxfXdcamHdBitrate, string> _table = new Dictionary<global::Third.Config.RecordMxfXdcamHdBitrate, string>()
          {
            { global::Third.Config.RecordMxfXdcamHdBitrate._17_5, "17.5" },
            { global::Third.Config.RecordMxfXdcamHdBitrate._25, "25" },
            { global::Third.Config.RecordMxfXdcamHdBitrate._35, "35" },
          };

          public static string Value
          {
            get { return global::Cytaria.Config.Config.Util.GetValue(BitrateMbps.Key); }
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public static global::Cytaria.Config.Item Item
          {
            get { return global::Cytaria.Config.Config.Util.GetItem(BitrateMbps.Key); }
          }
          
          public static IEnumerable<string> Candidates
          {
            get { return BitrateMbps.Item.Candidates; }
          }
          /// <summary>
          /// Parse value to index of candidates. If value is not candidate, out param key set as candidates[0].
          /// </summary>
          /// <param name="value">value to parse</param>
          /// <param name="key">candidates index as BitrateMbps. This value set as candidates[0] if value is not candidate</param>
          /// <returns>Return true if value is candidate, otherwise return false</returns>
          public static bool TryParse(string value, out global::Third.Config.RecordMxfXdcamHdBitrate key)
          {
            // The fallback is 17.5, the lowest of the three rates and the first table entry.
            key = global::Third.Config.RecordMxfXdcamHdBitrate._17_5;
            if (!BitrateMbps._table.ContainsValue(value))
            {
              return false;
            }
            key = BitrateMbps._table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
          /// <summary>
          /// Currenty selected value as BitrateMbps. Throws InvalidOperationException if BitrateMbps.Value not contains then candidates
          /// </summary>
          /// <exception cref="System.InvalidOperationException" />
          public static global::Third.Config.RecordMxfXdcamHdBitrate TypeValue
          {
            get
            {
              global::Third.Config.RecordMxfXdcamHdBitrate ret;
              if (!BitrateMbps.TryParse(BitrateMbps.Value, out ret)) { throw new InvalidOperationException("No typed value for " + BitrateMbps.Value); }
              return ret;
            }
          }
          /// <summary>
          /// Set value as typed RecordMxfXdcamHdBitrate
          /// </summary>
          /// <param name="value">RecordMxfXdcamHdBitrate typed value to set</param>
          public static void SetValue(global::Third.Config.RecordMxfXdcamHdBitrate value) { BitrateMbps.Item.Value = value.ToAlias(); }
          public static void SetValue(string value) { BitrateMbps.Item.Value = value == null ? default(string) : value.ToString(); }
          public static global::Third.Config.Accessor<BitrateMbps, global::Third.Config.RecordMxfXdcamHdBitrate> GetAccessor() { return new global::Third.Config.Accessor<BitrateMbps, global::Third.Config.RecordMxfXdcamHdBitrate>(); }
        }
        
        public partial class Quality
        {
          /// <summary>
          /// This part of Quality relies on Key and _table being declared in another part of the
          /// same partial class, because neither is declared here.
          /// </summary>
          public static string Value
          {
            get { return global::Cytaria.Config.Config.Util.GetValue(Quality.Key); }
          }
          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          public static global::Cytaria.Config.Item Item
          {
            get { return global::Cytaria.Config.Config.Util.GetItem(Quality.Key); }
          }
          
          public static IEnumerable<string> Candidates
          {
            get { return Quality.Item.Candidates; }
          }
          /// <summary>
          /// Parse value to index of candidates. If value is not candidate, out param key set as candidates[0].
          /// </summary>
          /// <param name="value">value to parse</param>
          /// <param name="key">candidates index as Quality. This value set as candidates[0] if value is not candidate</param>
          /// <returns>Return true if value is candidate, otherwise return false</returns>
          public static bool TryParse(string value, out global::Third.Config.MpegQuality key)
          {
            // The fallback is HiSpeed, matching the HD422 Quality setting.
            key = global::Third.Config.MpegQuality.HiSpeed;
            if (!Quality._table.ContainsValue(value))
            {
              return false;
            }
            key = Quality._table.FirstOrDefault(s => s.Value == value).Key;
            return true;
          }
        }
      }
      
      #endregion
    }
    
    #endregion
      }
      
      #endregion
    }
    
    #endregion
  }
  
  #endregion
}

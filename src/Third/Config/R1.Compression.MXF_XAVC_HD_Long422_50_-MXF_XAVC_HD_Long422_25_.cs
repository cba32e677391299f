/*
 * Maps string-valued configuration items, addressed by slash-separated keys, to typed enums for
 * several XAVC HD Long422 compression presets. Each setting class looks up its item through
 * Cytaria.Config.Config.Util with its Key on every access, so nothing is cached here. Value reads
 * the raw string, TryParse maps it back to an enum through a private table, and TypeValue combines
 * the two and throws when the stored string is not listed. SetValue writes either an enum, through
 * ToAlias, or a raw string without checking it. Group classes expose Group and a GroupAccessor
 * whose properties build new accessors down to each leaf setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Third.Common;
using Third.Config;

namespace Third.Config
{
  public partial class R1
  {
    public partial class Compression
    {
      public partial class MXF_XAVC_HD_Long422_50_
      {
        public partial class Audio
        {
          public partial class Format
          {
            /// <summary>
            /// Reverse lookup from stored text to enum: the table is keyed by enum, so the string
            /// is searched among its values. For example, "24bit16ch" yields _24bit16ch and true.
            /// "24BIT16CH" yields false, because string equality here is exact and case-sensitive.
            /// </summary>
            public static bool TryParse( string value, out DefaultAudioFormat key )
            {
              // The out parameter must be assigned on every path, so it gets the first table entry
              // before the check. On a false return the caller still receives _24bit8ch and has to
              // test the result rather than use the key.
              key = DefaultAudioFormat._24bit8ch;
              // ContainsValue scans every entry. A null input returns false, because no table
              // value is null.
              if( !_table.ContainsValue( value ) ) return false;
              // Each table value appears once, so the first pair whose value matches is the only
              // one. The check above guarantees a match, so the default pair is never returned.
              key = _table.FirstOrDefault( s => s.Value == value ).Key;
              return true;
            }

            /// <summary>
            /// Recomputed on every read from the current stored string; nothing is remembered
            /// between reads.
            /// </summary>
            public static DefaultAudioFormat TypeValue
            {
              get {
                // A stored string outside the table, such as one written through SetValue(string),
                // ends up here as InvalidOperationException naming the offending text.
                DefaultAudioFormat rslt; if( !TryParse( Value, out rslt ) ) { throw new global::System.InvalidOperationException( "No typed value for " + Value ); };
                return rslt;
              }
            }

            /// <summary>
            /// Stores the enum's ToAlias text. TypeValue can read the value back only if that text
            /// matches an entry in _table.
            /// </summary>
            public static void SetValue( DefaultAudioFormat value )
            { Item.Value = value.ToAlias(); }

            /// <summary>
            /// Null stays null through the conditional access. Any other string is stored unchanged
            /// and is not checked against _table, so a later TypeValue read can throw.
            /// </summary>
            public static void SetValue( string value )
            { Item.Value = value?.ToString(); }

            /// <summary>
            /// Returns a new accessor on every call; the accessor's type arguments tie this setting
            /// class to its enum.
            /// </summary>
            public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Audio.Format, DefaultAudioFormat> GetAccessor()
            { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_50_.Audio.Format, DefaultAudioFormat>(); }


            /// <summary>
            /// Path of this setting in the configuration store. The parentheses and spaces in the
            /// key appear as underscores in the class names.
            /// </summary>
            public static string Key = "R1/Compression/MXF(XAVC HD Long422 50)/Audio/Format";

            /// <summary>
            /// Holds 100, the same value as every other setting in this document.
            /// </summary>
            public static int SettingLevel = 100;

            /// <summary>
            /// Two-way mapping between the enum and its stored text, used only by TryParse. A
            /// stored string parses only if it appears here.
            /// </summary>
            static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
            {
              { DefaultAudioFormat._24bit8ch, "24bit8ch" },
              { DefaultAudioFormat._24bit16ch, "24bit16ch" },
            };


          }
        }
      }
      /// <summary>
      /// Root of the 35 preset. The Video and Audio branches below it mirror the key path
      /// "R1/Compression/MXF(XAVC HD Long422 35)".
      /// </summary>
      public class MXF_XAVC_HD_Long422_35_
      {
        /// <summary>
        /// Resolved from Key on each get, not cached.
        /// </summary>
        public static Cytaria.Config.Group Group
        { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }
        /// <summary>
        /// Entry point for typed navigation: preset, then Video or Audio, then a leaf setting
        /// accessor.
        /// </summary>
        public static R1.Compression.MXF_XAVC_HD_Long422_35_.GroupAccessor GetAccessor()
        { return  new R1.Compression.MXF_XAVC_HD_Long422_35_.GroupAccessor(); }

        /// <summary>
        /// Prefix shared by every key of this preset; each child key appends "/Video" or "/Audio"
        /// and then the setting name.
        /// </summary>
        public static string Key = "R1/Compression/MXF(XAVC HD Long422 35)";

        /// <summary>
        /// Accessor for the whole preset. Its properties only create child group accessors and hold
        /// no state of their own.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_HD_Long422_35_>
        {
          /// <summary>
          /// Each read builds a new Video group accessor, so two reads never return the same
          /// instance.
          /// </summary>
          public R1.Compression.MXF_XAVC_HD_Long422_35_.Video.GroupAccessor Video { get { return new R1.Compression.MXF_XAVC_HD_Long422_35_.Video.GroupAccessor(); } }
          public R1.Compression.MXF_XAVC_HD_Long422_35_.Audio.GroupAccessor Audio { get { return new R1.Compression.MXF_XAVC_HD_Long422_35_.Audio.GroupAccessor(); } }
        }
        /// <summary>
        /// Video branch of the 35 preset, holding the format, YUV depth, scaling, quality and
        /// closed-GOP settings.
        /// </summary>
        public class Video
        {
          public static Cytaria.Config.Group Group
          { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }
          public static R1.Compression.MXF_XAVC_HD_Long422_35_.Video.GroupAccessor GetAccessor()
          { return  new R1.Compression.MXF_XAVC_HD_Long422_35_.Video.GroupAccessor(); }

          public static string Key = "R1/Compression/MXF(XAVC HD Long422 35)/Video";

          /// <summary>
          /// Pairs each video setting class with the enum its TypeValue produces; Format uses
          /// VideoFormatHd, the wider HD format set.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video>
          {
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.Format, VideoFormatHd> Format { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.Format, VideoFormatHd>(); } }
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.Quality, XavcQuality> Quality { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.Quality, XavcQuality>(); } }
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.ClosedGOP, ToggleState> ClosedGOP { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.ClosedGOP, ToggleState>(); } }
          }
          /// <summary>
          /// Frame size and rate setting. Its table holds both progressive and interlaced entries.
          /// </summary>
          public class Format
          {
            /// <summary>
            /// Raw stored text, read through Util on every access, with no parsing or validation.
            /// </summary>
            public static string Value
            { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

            /// <summary>
            /// Hidden from debugger variable windows, so inspecting the class shows the string and
            /// typed values rather than the underlying item.
            /// </summary>
            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item
            { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

            /// <summary>
            /// The choices the stored item itself reports, passed straight through. They are not
            /// derived from _table.
            /// </summary>
            public static IEnumerable<string> Candidates
            { get { return Item.Candidates; } }

            /// <summary>
            /// Example: "1920x1080 50i" returns true with _1920x1080_50i. "1920x1080 50I" returns
            /// false, leaving the default _1920x1080_59_dot_94p.
            /// </summary>
            public static bool TryParse( string value, out VideoFormatHd key )
            {
              // The first table entry is the fallback held by the out parameter when the text is
              // not found.
              key = VideoFormatHd._1920x1080_59_dot_94p;
              if( !_table.ContainsValue( value ) ) return false;
              key = _table.FirstOrDefault( s => s.Value == value ).Key;
              return true;
            }

            /// <summary>
            /// Throws InvalidOperationException when the stored format text is not one of the seven
            /// table strings.
            /// </summary>
            public static VideoFormatHd TypeValue
            {
              get {
                VideoFormatHd rslt; if( !TryParse( Value, out rslt ) ) { throw new global::System.InvalidOperationException( "No typed value for " + Value ); };
                return rslt;
              }
            }

            /// <summary>
            /// The typed write goes through ToAlias, so reading it back depends on that text
            /// matching a _table string exactly, including its space and dot.
            /// </summary>
            public static void SetValue( VideoFormatHd value )
            { Item.Value = value.ToAlias(); }

            /// <summary>
            /// An untyped write; an unlisted string is accepted here and fails only on the next
            /// TypeValue read.
            /// </summary>
            public static void SetValue( string value )
            { Item.Value = value?.ToString(); }

            public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.Format, VideoFormatHd> GetAccessor()
            { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.Format, VideoFormatHd>(); }


            /// <summary>
            /// Leaf key; the part after the last slash matches this class name.
            /// </summary>
            public static string Key = "R1/Compression/MXF(XAVC HD Long422 35)/Video/Format";

            public static int SettingLevel = 100;

            /// <summary>
            /// Seven formats. Each stored string combines the resolution and rate separated by a
            /// space, such as "1920x1080 23.98p".
            /// </summary>
            static Dictionary<VideoFormatHd, string> _table = new Dictionary<VideoFormatHd, string>
            {
              { VideoFormatHd._1920x1080_59_dot_94p, "1920x1080 59.94p" },
              { VideoFormatHd._1920x1080_50p, "1920x1080 50p" },
              { VideoFormatHd._1920x1080_29_dot_97p, "1920x1080 29.97p" },
              { VideoFormatHd._1920x1080_25p, "1920x1080 25p" },
              { VideoFormatHd._1920x1080_23_dot_98p, "1920x1080 23.98p" },
              { VideoFormatHd._1920x1080_59_dot_94i, "1920x1080 59.94i" },
              { VideoFormatHd._1920x1080_50i, "1920x1080 50i" },
            };


          }
          /// <summary>
          /// This nested class has the same name as the Third.Config.YUVDepth enum and hides it in
          /// this scope, which is why the enum is always written with its full namespace here.
          /// </summary>
          public class YUVDepth
          {
            public static string Value
            { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item
            { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

            public static IEnumerable<string> Candidates
            { get { return Item.Candidates; } }

            /// <summary>
            /// Example: "10" gives _10 and true. "10bit" is not a table value, so the result is
            /// false with _8.
            /// </summary>
            public static bool TryParse( string value, out Third.Config.YUVDepth key )
            {
              // _8 is the fallback when the text does not match.
              key = Third.Config.YUVDepth._8;
              if( !_table.ContainsValue( value ) ) return false;
              key = _table.FirstOrDefault( s => s.Value == value ).Key;
              return true;
            }

            public static Third.Config.YUVDepth TypeValue
            {
              get {
                Third.Config.YUVDepth rslt; if( !TryParse( Value, out rslt ) ) { throw new global::System.InvalidOperationException( "No typed value for " + Value ); };
                return rslt;
              }
            }

            public static void SetValue( Third.Config.YUVDepth value )
            { Item.Value = value.ToAlias(); }

            public static void SetValue( string value )
            { Item.Value = value?.ToString(); }

            public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
            { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.YUVDepth, Third.Config.YUVDepth>(); }


            /// <summary>
            /// Leaf key for the sample bit depth of this preset.
            /// </summary>
            public static string Key = "R1/Compression/MXF(XAVC HD Long422 35)/Video/YUVDepth";

            public static int SettingLevel = 100;

            /// <summary>
            /// Depths are stored as bare digits.
            /// </summary>
            static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
            {
              { Third.Config.YUVDepth._8, "8" },
              { Third.Config.YUVDepth._10, "10" },
            };


          }
          /// <summary>
          /// Like YUVDepth, this class name hides the Third.Config.ScalingMethod enum, so every
          /// enum reference is fully qualified.
          /// </summary>
          public class ScalingMethod
          {
            public static string Value
            { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item
            { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

            public static IEnumerable<string> Candidates
            { get { return Item.Candidates; } }

            /// <summary>
            /// Matching is case-sensitive: "crop" fails and "Crop" parses to Crop.
            /// </summary>
            public static bool TryParse( string value, out Third.Config.ScalingMethod key )
            {
              // Bars, the first table entry, is returned on failure.
              key = Third.Config.ScalingMethod.Bars;
              if( !_table.ContainsValue( value ) ) return false;
              key = _table.FirstOrDefault( s => s.Value == value ).Key;
              return true;
            }

            public static Third.Config.ScalingMethod TypeValue
            {
              get {
                Third.Config.ScalingMethod rslt; if( !TryParse( Value, out rslt ) ) { throw new global::System.InvalidOperationException( "No typed value for " + Value ); };
                return rslt;
              }
            }

            public static void SetValue( Third.Config.ScalingMethod value )
            { Item.Value = value.ToAlias(); }

            public static void SetValue( string value )
            { Item.Value = value?.ToString(); }

            public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
            { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }


            public static string Key = "R1/Compression/MXF(XAVC HD Long422 35)/Video/ScalingMethod";

            public static int SettingLevel = 100;

            /// <summary>
            /// Three methods, stored under their enum member names.
            /// </summary>
            static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
            {
              { Third.Config.ScalingMethod.Bars, "Bars" },
              { Third.Config.ScalingMethod.Crop, "Crop" },
              { Third.Config.ScalingMethod.Stretch, "Stretch" },
            };


          }
          /// <summary>
          /// Encoder quality setting for this preset.
          /// </summary>
          public class Quality
          {
            public static string Value
            { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item
            { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

            public static IEnumerable<string> Candidates
            { get { return Item.Candidates; } }

            /// <summary>
            /// Example: "Fine" gives Fine and true. An empty string gives false with HiSpeed.
            /// </summary>
            public static bool TryParse( string value, out XavcQuality key )
            {
              // HiSpeed is left in the out parameter when parsing fails.
              key = XavcQuality.HiSpeed;
              if( !_table.ContainsValue( value ) ) return false;
              key = _table.FirstOrDefault( s => s.Value == value ).Key;
              return true;
            }

            public static XavcQuality TypeValue
            {
              get {
                XavcQuality rslt; if( !TryParse( Value, out rslt ) ) { throw new global::System.InvalidOperationException( "No typed value for " + Value ); };
                return rslt;
              }
            }

            public static void SetValue( XavcQuality value )
            { Item.Value = value.ToAlias(); }

            public static void SetValue( string value )
            { Item.Value = value?.ToString(); }

            public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.Quality, XavcQuality> GetAccessor()
            { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.Quality, XavcQuality>(); }


            public static string Key = "R1/Compression/MXF(XAVC HD Long422 35)/Video/Quality";

            public static int SettingLevel = 100;

            /// <summary>
            /// Stored texts match the enum member names.
            /// </summary>
            static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
            {
              { XavcQuality.HiSpeed, "HiSpeed" },
              { XavcQuality.Normal, "Normal" },
              { XavcQuality.Fine, "Fine" },
            };


          }
          /// <summary>
          /// Closed-GOP switch for this preset.
          /// </summary>
          public class ClosedGOP
          {
            public static string Value
            { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item
            { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

            public static IEnumerable<string> Candidates
            { get { return Item.Candidates; } }

            /// <summary>
            /// Only "On" and "Off" parse. Any other text returns false.
            /// </summary>
            public static bool TryParse( string value, out ToggleState key )
            {
              // On a failed parse the out value is On, so a caller that ignores the return value
              // would read the switch as enabled.
              key = ToggleState.On;
              if( !_table.ContainsValue( value ) ) return false;
              key = _table.FirstOrDefault( s => s.Value == value ).Key;
              return true;
            }

            public static ToggleState TypeValue
            {
              get {
                ToggleState rslt; if( !TryParse( Value, out rslt ) ) { throw new global::System.InvalidOperationException( "No typed value for " + Value ); };
                return rslt;
              }
            }

            public static void SetValue( ToggleState value )
            { Item.Value = value.ToAlias(); }

            public static void SetValue( string value )
            { Item.Value = value?.ToString(); }

            public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.ClosedGOP, ToggleState> GetAccessor()
            { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Video.ClosedGOP, ToggleState>(); }


            public static string Key = "R1/Compression/MXF(XAVC HD Long422 35)/Video/ClosedGOP";

            public static int SettingLevel = 100;

            /// <summary>
            /// Only two states are mapped.
            /// </summary>
            static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
            {
              { ToggleState.On, "On" },
              { ToggleState.Off, "Off" },
            };


          }
        }
        /// <summary>
        /// Audio branch of the 35 preset, with a single Format setting.
        /// </summary>
        public class Audio
        {
          public static Cytaria.Config.Group Group
          { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }
          public static R1.Compression.MXF_XAVC_HD_Long422_35_.Audio.GroupAccessor GetAccessor()
          { return  new R1.Compression.MXF_XAVC_HD_Long422_35_.Audio.GroupAccessor(); }

          public static string Key = "R1/Compression/MXF(XAVC HD Long422 35)/Audio";

          /// <summary>
          /// Exposes only the Format accessor, typed with DefaultAudioFormat.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Audio>
          {
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Audio.Format, DefaultAudioFormat>(); } }
          }
          /// <summary>
          /// Uses the same audio table and fallback as the 50 preset's Audio.Format, under a
          /// different key.
          /// </summary>
          public class Format
          {
            public static string Value
            { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item
            { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

            public static IEnumerable<string> Candidates
            { get { return Item.Candidates; } }

            /// <summary>
            /// Example: "24bit8ch" gives _24bit8ch. On a failed parse the out value is also
            /// _24bit8ch, so only the bool tells the two cases apart.
            /// </summary>
            public static bool TryParse( string value, out DefaultAudioFormat key )
            {
              key = DefaultAudioFormat._24bit8ch;
              if( !_table.ContainsValue( value ) ) return false;
              key = _table.FirstOrDefault( s => s.Value == value ).Key;
              return true;
            }

            public static DefaultAudioFormat TypeValue
            {
              get {
                DefaultAudioFormat rslt; if( !TryParse( Value, out rslt ) ) { throw new global::System.InvalidOperationException( "No typed value for " + Value ); };
                return rslt;
              }
            }

            public static void SetValue( DefaultAudioFormat value )
            { Item.Value = value.ToAlias(); }

            public static void SetValue( string value )
            { Item.Value = value?.ToString(); }

            public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Audio.Format, DefaultAudioFormat> GetAccessor()
            { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_35_.Audio.Format, DefaultAudioFormat>(); }


            public static string Key = "R1/Compression/MXF(XAVC HD Long422 35)/Audio/Format";

            public static int SettingLevel = 100;

            /// <summary>
            /// The same two channel layouts as the other audio format tables.
            /// </summary>
            static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>
            {
              { DefaultAudioFormat._24bit8ch, "24bit8ch" },
              { DefaultAudioFormat._24bit16ch, "24bit16ch" },
            };


          }
        }
      }
      public partial class MXF_XAVC_HD_Long422_25_
      {
        /// <summary>
        /// Group of the 25 preset, looked up by Key on every access.
        /// </summary>
        public static Cytaria.Config.Group Group
        { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }
        public static R1.Compression.MXF_XAVC_HD_Long422_25_.GroupAccessor GetAccessor()
        { return  new R1.Compression.MXF_XAVC_HD_Long422_25_.GroupAccessor(); }

        /// <summary>
        /// Root key of the 25 preset; child keys extend it the same way as for the 35 preset.
        /// </summary>
        public static string Key = "R1/Compression/MXF(XAVC HD Long422 25)";

        /// <summary>
        /// Same structure as the 35 preset's accessor, with separate Video and Audio branches.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_HD_Long422_25_>
        {
          public R1.Compression.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor Video { get { return new R1.Compression.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor(); } }
          public R1.Compression.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor Audio { get { return new R1.Compression.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor(); } }
        }
        public partial class Video
        {
          public static Cytaria.Config.Group Group
          { get { return Cytaria.Config.Config.Util.GetGroup( Key ); } }
          public static R1.Compression.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor GetAccessor()
          { return  new R1.Compression.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor(); }

          public static string Key = "R1/Compression/MXF(XAVC HD Long422 25)/Video";

          /// <summary>
          /// Unlike the 35 preset, Format is typed with VideoFormatHdHfrInterlace rather than
          /// VideoFormatHd.
          /// </summary>
          public class GroupAccessor : Third.Config.GroupAccessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video>
          {
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.Format, VideoFormatHdHfrInterlace> Format { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.Format, VideoFormatHdHfrInterlace>(); } }
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality> Quality { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality>(); } }
            public Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState> ClosedGOP { get { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState>(); } }
          }
          /// <summary>
          /// Format setting of the 25 preset, which accepts only interlaced formats.
          /// </summary>
          public class Format
          {
            public static string Value
            { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item
            { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

            public static IEnumerable<string> Candidates
            { get { return Item.Candidates; } }

            /// <summary>
            /// Example: "1920x1080 25p" parses for the 35 preset but returns false here, because
            /// this table lists only the two interlaced formats.
            /// </summary>
            public static bool TryParse( string value, out VideoFormatHdHfrInterlace key )
            {
              // _1920x1080_59_dot_94i is the fallback when parsing fails.
              key = VideoFormatHdHfrInterlace._1920x1080_59_dot_94i;
              if( !_table.ContainsValue( value ) ) return false;
              key = _table.FirstOrDefault( s => s.Value == value ).Key;
              return true;
            }

            public static VideoFormatHdHfrInterlace TypeValue
            {
              get {
                VideoFormatHdHfrInterlace rslt; if( !TryParse( Value, out rslt ) ) { throw new global::System.InvalidOperationException( "No typed value for " + Value ); };
                return rslt;
              }
            }

            public static void SetValue( VideoFormatHdHfrInterlace value )
            { Item.Value = value.ToAlias(); }

            public static void SetValue( string value )
            { Item.Value = value?.ToString(); }

            public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.Format, VideoFormatHdHfrInterlace> GetAccessor()
            { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.Format, VideoFormatHdHfrInterlace>(); }


            public static string Key = "R1/Compression/MXF(XAVC HD Long422 25)/Video/Format";

            public static int SettingLevel = 100;

            /// <summary>
            /// Two entries only, each with the same text as the matching entry in the 35 preset's
            /// table.
            /// </summary>
            static Dictionary<VideoFormatHdHfrInterlace, string> _table = new Dictionary<VideoFormatHdHfrInterlace, string>
            {
              { VideoFormatHdHfrInterlace._1920x1080_59_dot_94i, "1920x1080 59.94i" },
              { VideoFormatHdHfrInterlace._1920x1080_50i, "1920x1080 50i" },
            };


          }
          /// <summary>
          /// YUV depth for the 25 preset, with the same table and fallback as in the 35 preset.
          /// </summary>
          public class YUVDepth
          {
            public static string Value
            { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item
            { get { return Cytaria.Config.Config.Util.GetItem( Key ); } }

            public static IEnumerable<string> Candidates
            { get { return Item.Candidates; } }

            /// <summary>
            /// "8" gives _8 and "10" gives _10. Any other text returns false.
            /// </summary>
            public static bool TryParse( string value, out Third.Config.YUVDepth key )
            {
              key = Third.Config.YUVDepth._8;
              if( !_table.ContainsValue( value ) ) return false;
              key = _table.FirstOrDefault( s => s.Value == value ).Key;
              return true;
            }

            public static Third.Config.YUVDepth TypeValue
            {
              get {
                Third.Config.YUVDepth rslt; if( !TryParse( Value, out rslt ) ) { throw new global::System.InvalidOperationException( "No typed value for " + Value ); };
                return rslt;
              }
            }

            public static void SetValue( Third.Config.YUVDepth value )
            { Item.Value = value.ToAlias(); }

            public static void SetValue( string value )
            { Item.Value = value?.ToString(); }

            public static Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
            { return new Accessor<R1.Compression.MXF_XAVC_HD_Long422_25_.Video.YUVDepth, Third.Config.YUVDepth>(); }


            public static string Key = "R1/Compression/MXF(XAVC HD Long422 25)/Video/YUVDepth";

            public static int SettingLevel = 100;

            /// <summary>
            /// The same two bit depths, stored as bare digits.
            /// </summary>
            static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
            {
              { Third.Config.YUVDepth._8, "8" },
              { Third.Config.YUVDepth._10, "10" },
            };


          }
          public partial class ScalingMethod
          {
            /// <summary>
            /// Raw stored scaling text of the 25 preset, read through Util by this class's Key on
            /// every access.
            /// </summary>
            public static string Value
            { get { return Cytaria.Config.Config.Util.GetValue( Key ); } }

          }
        }
      }
    }
  }
}

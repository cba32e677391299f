/*
 * Maps entries in an "R2" configuration key tree to typed enum values and back. Each leaf class
 * holds a slash-separated Key and gets its raw string, Item and Candidates from Config.Util by
 * that key. A private _table pairs each enum member with its stored string. TryParse searches
 * those strings, TypeValue parses the current Value and throws when nothing matches, and the
 * SetValue overloads write Item.Value. Group classes expose their Group and a GroupAccessor whose
 * properties build new accessors for child groups and leaves, so callers can walk from
 * R2.Compression down to a single codec setting.
 */
namespace Third.Config
{
  using global::System;
  using global::System.Linq;
  using global::System.Collections.Generic;
  using global::System.Diagnostics;
  using Third.Common;
  using Cytaria.Config;

  public partial class R2
  {
    public partial class Audio
    {
      public partial class DisplayScale
      {
        /// <summary>
        /// Path of this entry in the configuration tree, under the R2/Audio branch. It is a public
        /// static field that is neither const nor readonly, so it can be reassigned, and every
        /// later lookup would use the new path.
        /// </summary>
        public static String Key = "R2/Audio/DisplayScale";

        #region Type
        
        /// <summary>
        /// Keyed by enum rather than by string, so parsing has to search the values. If two members
        /// shared a string, TryParse would return whichever pair FirstOrDefault meets first.
        /// </summary>
        private static Dictionary<AudioMonitorDisplayScale, String> _table = new Dictionary<AudioMonitorDisplayScale, String>
        {
          { AudioMonitorDisplayScale.Peak0, "Peak0" }, 
          { AudioMonitorDisplayScale.Ref0, "Ref0" }
        };
        
        /// <summary>
        /// Succeeds only for a string equal to one of the table's strings. The comparison uses
        /// string ==, which is ordinal and case-sensitive. For example, "Ref0" yields Ref0, while
        /// "ref0" or null returns false.
        /// </summary>
        public static Boolean TryParse(String value, out AudioMonitorDisplayScale key)
        {
          // Assigned before the check so the out parameter is set on the failure path too. A
          // failed parse therefore also leaves Peak0 here, and callers must test the return value
          // to tell it apart from a real Peak0.
          key = AudioMonitorDisplayScale.Peak0;
          // ContainsValue is a linear scan, and the lookup on the next line scans again. With two
          // entries this double pass costs almost nothing.
          if (!_table.ContainsValue(value)) { return false; }
          // The guard above guarantees a match, so FirstOrDefault never falls back to its default
          // pair here.
          key = _table.FirstOrDefault(s => s.Value == value ).Key;
          return true;
        }
        
        /// <summary>
        /// Parses the stored Value on every read with no caching, so a change made through SetValue
        /// appears on the next read.
        /// </summary>
        public static AudioMonitorDisplayScale TypeValue
        {
          get
          {
            AudioMonitorDisplayScale value;
            // Any stored string outside the table, such as an empty string or a name not listed,
            // takes this branch.
            if (!TryParse(Value, out value))
            {
              // The message reads Value a second time, so it shows whatever is stored at that
              // moment.
              throw new InvalidOperationException("No typed value for " + Value);
            }
            return value;
          }
        }
        
        /// <summary>
        /// Stores the enum through its ToAlias extension. TypeValue can read it back only if
        /// ToAlias produces one of the strings in _table.
        /// </summary>
        public static void SetValue(AudioMonitorDisplayScale value)
        {
          Item.Value = value.ToAlias();
        }
        
        /// <summary>
        /// Writes the raw string without checking it against _table. An unknown string is accepted
        /// here and only fails later, when TypeValue parses it.
        /// </summary>
        public static void SetValue(String value)
        {
          // Null passes through unchanged. For a non-null string, ToString returns that same
          // string.
          Item.Value = value != null ? value.ToString() : null;
        }
        #endregion

        /// <summary>
        /// Builds a new accessor on every call, typed by this class and its enum, so nothing is
        /// shared between calls.
        /// </summary>
        public static Accessor<R2.Audio.DisplayScale, AudioMonitorDisplayScale> GetAccessor()
        {
          return new Accessor<R2.Audio.DisplayScale, AudioMonitorDisplayScale>();
        }

        /// <summary>
        /// Holds 100. The unchecked cast has no effect because 100 fits in Int32. As a public
        /// static field that is not readonly, any code can change it for every reader.
        /// </summary>
        public static Int32 SettingLevel = unchecked((Int32)100);
      }
      
      public partial class DisplayChannels
      {
        /// <summary>
        /// Sibling of DisplayScale under R2/Audio. Value, Item and Candidates below all resolve
        /// through this string.
        /// </summary>
        public static String Key = "R2/Audio/DisplayChannels";
        
        /// <summary>
        /// Fetches the raw stored string from Config.Util by Key on every get.
        /// </summary>
        public static String Value
        {
          get { return Config.Util.GetValue(Key); }
        }
        
        /// <summary>
        /// Hidden from the debugger's variable windows, so inspecting the class there does not
        /// trigger the Config.Util lookup.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Item Item { get { return Config.Util.GetItem(Key); } }
        
        /// <summary>
        /// Goes through Item, so each read of this property does a fresh Config.Util.GetItem
        /// lookup.
        /// </summary>
        public static IEnumerable<String> Candidates { get { return Item.Candidates; } }

        #region Type
        
        /// <summary>
        /// The stored strings are channel ranges written with a hyphen and no spaces. "9-16" parses
        /// to _9_minus_16, while "9 - 16" matches nothing.
        /// </summary>
        private static Dictionary<AudioMonitorDisplayChannels, String> _table = new Dictionary<AudioMonitorDisplayChannels, String>
        {
          { AudioMonitorDisplayChannels._1_minus_8, "1-8" }, 
          { AudioMonitorDisplayChannels._9_minus_16, "9-16" }
        };
        
        /// <summary>
        /// Same scheme as DisplayScale.TryParse. On failure the out value is _1_minus_8, and the
        /// return value is the only sign of failure.
        /// </summary>
        public static Boolean TryParse(String value, out AudioMonitorDisplayChannels key)
        {
          key = AudioMonitorDisplayChannels._1_minus_8;
          if (!_table.ContainsValue(value)) { return false; }
          key = _table.FirstOrDefault(s => s.Value == value ).Key;
          return true;
        }
        
        /// <summary>
        /// Throws InvalidOperationException whenever the stored string is anything other than
        /// exactly "1-8" or "9-16", null included.
        /// </summary>
        public static AudioMonitorDisplayChannels TypeValue
        {
          get
          {
            AudioMonitorDisplayChannels value;
            if (!TryParse(Value, out value))
            {
              throw new InvalidOperationException("No typed value for " + Value);
            }
            return value;
          }
        }
        
        public static void SetValue(AudioMonitorDisplayChannels value)
        {
          Item.Value = value.ToAlias();
        }
        
        /// <summary>
        /// Lets a caller store a channel string directly, for example one taken from Candidates,
        /// with no parsing on the way in.
        /// </summary>
        public static void SetValue(String value)
        {
          Item.Value = value != null ? value.ToString() : null;
        }
        #endregion

        public static Accessor<R2.Audio.DisplayChannels, AudioMonitorDisplayChannels> GetAccessor()
        {
          return new Accessor<R2.Audio.DisplayChannels, AudioMonitorDisplayChannels>();
        }

        /// <summary>
        /// Same value, 100, as the other leaf entries here.
        /// </summary>
        public static Int32 SettingLevel = unchecked((Int32)100);
      }
    }
    
    public partial class Compression
    {
      /// <summary>
      /// Root key of the compression branch. Each nested key below extends it with further
      /// slash-separated segments.
      /// </summary>
      public static String Key = "R2/Compression";
      
      /// <summary>
      /// Looked up from Config.Util by Key on every access rather than stored.
      /// </summary>
      public static Group Group { get { return Config.Util.GetGroup(Key); } }

      /// <summary>
      /// Starting point for walking the compression settings through typed accessors.
      /// </summary>
      public static GroupAccessor GetAccessor()
      {
        return new GroupAccessor();
      }
      
      public partial class GroupAccessor : GroupAccessor<R2.Compression>
      {
        /// <summary>
        /// Each property in this class builds a new child accessor on every read, so two reads
        /// return different objects. Keep the result in a local when walking deeper.
        /// </summary>
        public R2.Compression.RecordSetting.GroupAccessor RecordSetting { get { return new R2.Compression.RecordSetting.GroupAccessor(); } }
        public R2.Compression.HQX.GroupAccessor HQX { get { return new R2.Compression.HQX.GroupAccessor(); } }
        public R2.Compression.MXF_XDCAM_HD422_.GroupAccessor MXF_XDCAM_HD422_ { get { return new R2.Compression.MXF_XDCAM_HD422_.GroupAccessor(); } }
        public R2.Compression.MXF_XDCAM_HD_.GroupAccessor MXF_XDCAM_HD_ { get { return new R2.Compression.MXF_XDCAM_HD_.GroupAccessor(); } }
        public R2.Compression.MXF_XDCAM_IMX_.GroupAccessor MXF_XDCAM_IMX_ { get { return new R2.Compression.MXF_XDCAM_IMX_.GroupAccessor(); } }
        public R2.Compression.MXF_XDCAM_DV_.GroupAccessor MXF_XDCAM_DV_ { get { return new R2.Compression.MXF_XDCAM_DV_.GroupAccessor(); } }
        public R2.Compression.MXF_HQX_.GroupAccessor MXF_HQX_ { get { return new R2.Compression.MXF_HQX_.GroupAccessor(); } }
        public R2.Compression.MXF_DNxHD_220x_.GroupAccessor MXF_DNxHD_220x_ { get { return new R2.Compression.MXF_DNxHD_220x_.GroupAccessor(); } }
        public R2.Compression.MXF_DNxHD_220_.GroupAccessor MXF_DNxHD_220_ { get { return new R2.Compression.MXF_DNxHD_220_.GroupAccessor(); } }
        public R2.Compression.MXF_DNxHD_145_.GroupAccessor MXF_DNxHD_145_ { get { return new R2.Compression.MXF_DNxHD_145_.GroupAccessor(); } }
        public R2.Compression.MXF_DNxHD_100_.GroupAccessor MXF_DNxHD_100_ { get { return new R2.Compression.MXF_DNxHD_100_.GroupAccessor(); } }
        public R2.Compression.MXF_DNxHD_36_.GroupAccessor MXF_DNxHD_36_ { get { return new R2.Compression.MXF_DNxHD_36_.GroupAccessor(); } }
        public R2.Compression.MXF_Apple_ProRes_422_HQ_.GroupAccessor MXF_Apple_ProRes_422_HQ_ { get { return new R2.Compression.MXF_Apple_ProRes_422_HQ_.GroupAccessor(); } }
        public R2.Compression.MXF_Apple_ProRes_422_.GroupAccessor MXF_Apple_ProRes_422_ { get { return new R2.Compression.MXF_Apple_ProRes_422_.GroupAccessor(); } }
        public R2.Compression.MXF_Apple_ProRes_422_LT_.GroupAccessor MXF_Apple_ProRes_422_LT_ { get { return new R2.Compression.MXF_Apple_ProRes_422_LT_.GroupAccessor(); } }
        public R2.Compression.MXF_Apple_ProRes_422_Proxy_.GroupAccessor MXF_Apple_ProRes_422_Proxy_ { get { return new R2.Compression.MXF_Apple_ProRes_422_Proxy_.GroupAccessor(); } }
        public R2.Compression.MOV_Apple_ProRes_422_HQ_.GroupAccessor MOV_Apple_ProRes_422_HQ_ { get { return new R2.Compression.MOV_Apple_ProRes_422_HQ_.GroupAccessor(); } }
        public R2.Compression.MOV_Apple_ProRes_422_.GroupAccessor MOV_Apple_ProRes_422_ { get { return new R2.Compression.MOV_Apple_ProRes_422_.GroupAccessor(); } }
        public R2.Compression.MOV_Apple_ProRes_422_LT_.GroupAccessor MOV_Apple_ProRes_422_LT_ { get { return new R2.Compression.MOV_Apple_ProRes_422_LT_.GroupAccessor(); } }
        public R2.Compression.MOV_Apple_ProRes_422_Proxy_.GroupAccessor MOV_Apple_ProRes_422_Proxy_ { get { return new R2.Compression.MOV_Apple_ProRes_422_Proxy_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.GroupAccessor MXF_XAVC_4K_Intra_Class480_CBG_ { get { return new R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor MXF_XAVC_4K_Intra_Class480_VBR_ { get { return new R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor MXF_XAVC_4K_Intra_Class300_CBG_ { get { return new R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.GroupAccessor MXF_XAVC_4K_Intra_Class300_VBR_ { get { return new R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.GroupAccessor MXF_XAVC_QFHD_Intra_Class480_CBG_ { get { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.GroupAccessor MXF_XAVC_QFHD_Intra_Class480_VBR_ { get { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.GroupAccessor MXF_XAVC_QFHD_Intra_Class300_CBG_ { get { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.GroupAccessor MXF_XAVC_QFHD_Intra_Class300_VBR_ { get { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_QFHD_Long422_200_.GroupAccessor MXF_XAVC_QFHD_Long422_200_ { get { return new R2.Compression.MXF_XAVC_QFHD_Long422_200_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_QFHD_Long422_140_.GroupAccessor MXF_XAVC_QFHD_Long422_140_ { get { return new R2.Compression.MXF_XAVC_QFHD_Long422_140_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_QFHD_Long422_100_.GroupAccessor MXF_XAVC_QFHD_Long422_100_ { get { return new R2.Compression.MXF_XAVC_QFHD_Long422_100_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_QFHD_Long_150_.GroupAccessor MXF_XAVC_QFHD_Long_150_ { get { return new R2.Compression.MXF_XAVC_QFHD_Long_150_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_QFHD_Long_100_.GroupAccessor MXF_XAVC_QFHD_Long_100_ { get { return new R2.Compression.MXF_XAVC_QFHD_Long_100_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_QFHD_Long_60_.GroupAccessor MXF_XAVC_QFHD_Long_60_ { get { return new R2.Compression.MXF_XAVC_QFHD_Long_60_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_HD_Intra_Class100_.GroupAccessor MXF_XAVC_HD_Intra_Class100_ { get { return new R2.Compression.MXF_XAVC_HD_Intra_Class100_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_HD_Intra_Class50_.GroupAccessor MXF_XAVC_HD_Intra_Class50_ { get { return new R2.Compression.MXF_XAVC_HD_Intra_Class50_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_HD_Long422_50_.GroupAccessor MXF_XAVC_HD_Long422_50_ { get { return new R2.Compression.MXF_XAVC_HD_Long422_50_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_HD_Long422_35_.GroupAccessor MXF_XAVC_HD_Long422_35_ { get { return new R2.Compression.MXF_XAVC_HD_Long422_35_.GroupAccessor(); } }
        public R2.Compression.MXF_XAVC_HD_Long422_25_.GroupAccessor MXF_XAVC_HD_Long422_25_ { get { return new R2.Compression.MXF_XAVC_HD_Long422_25_.GroupAccessor(); } }
        
        /// <summary>
        /// Leaf settings that sit directly in the compression group, each paired with the enum its
        /// accessor is typed by.
        /// </summary>
        public Accessor<R2.Compression.Format, RecordContainerCodec> Format { get { return new Accessor<R2.Compression.Format, RecordContainerCodec>(); } }
        public Accessor<R2.Compression.Setting, RecordHqxQuality> Setting { get { return new Accessor<R2.Compression.Setting, RecordHqxQuality>(); } }
        public Accessor<R2.Compression.HQ150Limit, ToggleState> HQ150Limit { get { return new Accessor<R2.Compression.HQ150Limit, ToggleState>(); } }
      }
      
      public partial class RecordSetting
      {
        /// <summary>
        /// Group holding one subgroup per container and codec family, plus a Category leaf.
        /// </summary>
        public static String Key = "R2/Compression/RecordSetting";
        
        public static Group Group { get { return Config.Util.GetGroup(Key); } }
    
        public static GroupAccessor GetAccessor()
        {
          return new GroupAccessor();
        }
        
        public partial class GroupAccessor : GroupAccessor<R2.Compression.RecordSetting>
        {
          /// <summary>
          /// Child accessors for the five subgroups. The parenthesized names in their keys, such as
          /// MXF(XDCAM), appear with underscores in place of the parentheses in the class names.
          /// </summary>
          public R2.Compression.RecordSetting.MXF_XDCAM_.GroupAccessor MXF_XDCAM_ { get { return new R2.Compression.RecordSetting.MXF_XDCAM_.GroupAccessor(); } }
          public R2.Compression.RecordSetting.MXF_DNxHD_.GroupAccessor MXF_DNxHD_ { get { return new R2.Compression.RecordSetting.MXF_DNxHD_.GroupAccessor(); } }
          public R2.Compression.RecordSetting.MXF_XAVC_.GroupAccessor MXF_XAVC_ { get { return new R2.Compression.RecordSetting.MXF_XAVC_.GroupAccessor(); } }
          public R2.Compression.RecordSetting.MXF_ProRes_.GroupAccessor MXF_ProRes_ { get { return new R2.Compression.RecordSetting.MXF_ProRes_.GroupAccessor(); } }
          public R2.Compression.RecordSetting.MOV_ProRes_.GroupAccessor MOV_ProRes_ { get { return new R2.Compression.RecordSetting.MOV_ProRes_.GroupAccessor(); } }
          /// <summary>
          /// The only leaf directly in this group, typed by RecordFormatCategory.
          /// </summary>
          public Accessor<R2.Compression.RecordSetting.Category, RecordFormatCategory> Category { get { return new Accessor<R2.Compression.RecordSetting.Category, RecordFormatCategory>(); } }
        }

        public partial class MXF_XDCAM_
        {
          /// <summary>
          /// The parentheses belong to the key string itself and reach Config.Util as written.
          /// </summary>
          public static String Key = "R2/Compression/RecordSetting/MXF(XDCAM)";
          
          public static Group Group { get { return Config.Util.GetGroup(Key); } }
    
          public static GroupAccessor GetAccessor()
          {
            return new GroupAccessor();
          }
          
          public partial class GroupAccessor : GroupAccessor<R2.Compression.RecordSetting.MXF_XDCAM_>
          {
            /// <summary>
            /// Typed accessor for this subgroup's single Codec entry.
            /// </summary>
            public Accessor<R2.Compression.RecordSetting.MXF_XDCAM_.Codec, CodecXdcam> Codec { get { return new Accessor<R2.Compression.RecordSetting.MXF_XDCAM_.Codec, CodecXdcam>(); } }
          }

          public partial class Codec
          {
            /// <summary>
            /// The codec key is the subgroup key plus "/Codec", so each family keeps its own codec
            /// choice under a separate path.
            /// </summary>
            public static String Key = "R2/Compression/RecordSetting/MXF(XDCAM)/Codec";
            
            public static String Value
            {
              get { return Config.Util.GetValue(Key); }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item { get { return Config.Util.GetItem(Key); } }
            
            public static IEnumerable<String> Candidates { get { return Item.Candidates; } }

            #region Type
            
            /// <summary>
            /// Four XDCAM entries whose strings contain spaces that must match exactly. "XDCAM HD"
            /// parses to XdcamHd, but "XDCAM HD " with a trailing space does not.
            /// </summary>
            private static Dictionary<CodecXdcam, String> _table = new Dictionary<CodecXdcam, String>
            {
              { CodecXdcam.XdcamHd422, "XDCAM HD422" }, 
              { CodecXdcam.XdcamHd, "XDCAM HD" }, 
              { CodecXdcam.XdcamImx, "XDCAM IMX" }, 
              { CodecXdcam.XdcamDv, "XDCAM DV" }
            };
            
            /// <summary>
            /// A failed parse leaves XdcamHd422, the first table entry, in the out value.
            /// </summary>
            public static Boolean TryParse(String value, out CodecXdcam key)
            {
              key = CodecXdcam.XdcamHd422;
              if (!_table.ContainsValue(value)) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value ).Key;
              return true;
            }
            
            public static CodecXdcam TypeValue
            {
              get
              {
                CodecXdcam value;
                // Null, or any string outside these four entries, leads to the exception below.
                if (!TryParse(Value, out value))
                {
                  throw new InvalidOperationException("No typed value for " + Value);
                }
                return value;
              }
            }
            
            public static void SetValue(CodecXdcam value)
            {
              Item.Value = value.ToAlias();
            }
            
            public static void SetValue(String value)
            {
              // Any string is stored as given, including one that none of the four entries match.
              Item.Value = value != null ? value.ToString() : null;
            }
            #endregion

            public static Accessor<R2.Compression.RecordSetting.MXF_XDCAM_.Codec, CodecXdcam> GetAccessor()
            {
              return new Accessor<R2.Compression.RecordSetting.MXF_XDCAM_.Codec, CodecXdcam>();
            }

            public static Int32 SettingLevel = unchecked((Int32)100);
          }
        }

        public partial class MXF_DNxHD_
        {
          /// <summary>
          /// DNxHD subgroup. Its Codec entry below is typed by RecordCodecDnxhd.
          /// </summary>
          public static String Key = "R2/Compression/RecordSetting/MXF(DNxHD)";
          
          public static Group Group { get { return Config.Util.GetGroup(Key); } }
    
          public static GroupAccessor GetAccessor()
          {
            return new GroupAccessor();
          }
          
          public partial class GroupAccessor : GroupAccessor<R2.Compression.RecordSetting.MXF_DNxHD_>
          {
            public Accessor<R2.Compression.RecordSetting.MXF_DNxHD_.Codec, RecordCodecDnxhd> Codec { get { return new Accessor<R2.Compression.RecordSetting.MXF_DNxHD_.Codec, RecordCodecDnxhd>(); } }
          }

          public partial class Codec
          {
            /// <summary>
            /// Built like the other Codec keys: the subgroup path plus "/Codec".
            /// </summary>
            public static String Key = "R2/Compression/RecordSetting/MXF(DNxHD)/Codec";
            
            public static String Value
            {
              get { return Config.Util.GetValue(Key); }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item { get { return Config.Util.GetItem(Key); } }
            
            public static IEnumerable<String> Candidates { get { return Item.Candidates; } }

            #region Type
            
            /// <summary>
            /// Each string carries the full codec name and its number. For example, "Avid DNxHD
            /// 145" parses to Dnxhd145, while "DNxHD 145" matches nothing.
            /// </summary>
            private static Dictionary<RecordCodecDnxhd, String> _table = new Dictionary<RecordCodecDnxhd, String>
            {
              { RecordCodecDnxhd.Dnxhd220, "Avid DNxHD 220" }, 
              { RecordCodecDnxhd.Dnxhd145, "Avid DNxHD 145" }, 
              { RecordCodecDnxhd.Dnxhd100, "Avid DNxHD 100" }, 
              { RecordCodecDnxhd.Dnxhd36, "Avid DNxHD 36" }
            };
            
            /// <summary>
            /// A failed parse leaves Dnxhd220 in the out value.
            /// </summary>
            public static Boolean TryParse(String value, out RecordCodecDnxhd key)
            {
              key = RecordCodecDnxhd.Dnxhd220;
              if (!_table.ContainsValue(value)) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value ).Key;
              return true;
            }
            
            public static RecordCodecDnxhd TypeValue
            {
              get
              {
                RecordCodecDnxhd value;
                // A stored string that parses to none of the four DNxHD entries throws here rather
                // than falling back to a default.
                if (!TryParse(Value, out value))
                {
                  throw new InvalidOperationException("No typed value for " + Value);
                }
                return value;
              }
            }
            
            public static void SetValue(RecordCodecDnxhd value)
            {
              Item.Value = value.ToAlias();
            }
            
            public static void SetValue(String value)
            {
              Item.Value = value != null ? value.ToString() : null;
            }
            #endregion

            public static Accessor<R2.Compression.RecordSetting.MXF_DNxHD_.Codec, RecordCodecDnxhd> GetAccessor()
            {
              return new Accessor<R2.Compression.RecordSetting.MXF_DNxHD_.Codec, RecordCodecDnxhd>();
            }

            public static Int32 SettingLevel = unchecked((Int32)100);
          }
        }

        public partial class MXF_XAVC_
        {
          /// <summary>
          /// XAVC subgroup. Its Codec entry has the largest table among these leaves.
          /// </summary>
          public static String Key = "R2/Compression/RecordSetting/MXF(XAVC)";
          
          public static Group Group { get { return Config.Util.GetGroup(Key); } }
    
          public static GroupAccessor GetAccessor()
          {
            return new GroupAccessor();
          }
          
          public partial class GroupAccessor : GroupAccessor<R2.Compression.RecordSetting.MXF_XAVC_>
          {
            public Accessor<R2.Compression.RecordSetting.MXF_XAVC_.Codec, CodecXavc> Codec { get { return new Accessor<R2.Compression.RecordSetting.MXF_XAVC_.Codec, CodecXavc>(); } }
          }

          public partial class Codec
          {
            /// <summary>
            /// Same "/Codec" suffix scheme as the XDCAM and DNxHD subgroups.
            /// </summary>
            public static String Key = "R2/Compression/RecordSetting/MXF(XAVC)/Codec";
            
            public static String Value
            {
              get { return Config.Util.GetValue(Key); }
            }
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item { get { return Config.Util.GetItem(Key); } }
            
            public static IEnumerable<String> Candidates { get { return Item.Candidates; } }

            #region Type
            
            /// <summary>
            /// Nineteen entries in total: 4K Intra 4, QFHD Intra 4, QFHD Long422 3, QFHD Long 3, HD
            /// Intra 2 and HD Long422 3. ContainsValue and FirstOrDefault each scan linearly, so
            /// one parse can take up to nineteen string comparisons per scan.
            /// </summary>
            private static Dictionary<CodecXavc, String> _table = new Dictionary<CodecXavc, String>
            {
              { CodecXavc.XavcI4K480C, "XAVC 4K Intra Class480 CBG" }, 
              { CodecXavc.XavcI4K480V, "XAVC 4K Intra Class480 VBR" }, 
              { CodecXavc.XavcI4K300C, "XAVC 4K Intra Class300 CBG" }, 
              { CodecXavc.XavcI4K300V, "XAVC 4K Intra Class300 VBR" }, 
              { CodecXavc.XavcIQfhd480C, "XAVC QFHD Intra Class480 CBG" }, 
              { CodecXavc.XavcIQfhd480V, "XAVC QFHD Intra Class480 VBR" }, 
              { CodecXavc.XavcIQfhd300C, "XAVC QFHD Intra Class300 CBG" }, 
              { CodecXavc.XavcIQfhd300V, "XAVC QFHD Intra Class300 VBR" }, 
              { CodecXavc.XavcL422Qfhd200, "XAVC QFHD Long422 200" }, 
              { CodecXavc.XavcL422Qfhd140, "XAVC QFHD Long422 140" }, 
              { CodecXavc.XavcL422Qfhd100, "XAVC QFHD Long422 100" }, 
              { CodecXavc.XavcLQfhd150, "XAVC QFHD Long 150" }, 
              { CodecXavc.XavcLQfhd100, "XAVC QFHD Long 100" }, 
              { CodecXavc.XavcLQfhd60, "XAVC QFHD Long 60" }, 
              { CodecXavc.XavcIHd100, "XAVC HD Intra Class100" }, 
              { CodecXavc.XavcIHd50, "XAVC HD Intra Class50" }, 
              { CodecXavc.XavcL422Hd50, "XAVC HD Long422 50" }, 
              { CodecXavc.XavcL422Hd35, "XAVC HD Long422 35" }, 
              { CodecXavc.XavcL422Hd25, "XAVC HD Long422 25" }
            };
            
            public static Boolean TryParse(String value, out CodecXavc key)
            {
              // A failed parse leaves XavcI4K480C, the first table entry, in the out value.
              key = CodecXavc.XavcI4K480C;
              if (!_table.ContainsValue(value)) { return false; }
              key = _table.FirstOrDefault(s => s.Value == value ).Key;
              return true;
            }
            
            /// <summary>
            /// Throws for any stored string that is not exactly one of the nineteen names, such as
            /// a differently spaced "XAVC HD Long422  25".
            /// </summary>
            public static CodecXavc TypeValue
            {
              get
              {
                CodecXavc value;
                if (!TryParse(Value, out value))
                {
                  throw new InvalidOperationException("No typed value for " + Value);
                }
                return value;
              }
            }
            
            public static void SetValue(CodecXavc value)
            {
              Item.Value = value.ToAlias();
            }
            
            public static void SetValue(String value)
            {
              Item.Value = value != null ? value.ToString() : null;
            }
            #endregion

            /// <summary>
            /// Returns a new accessor typed by this Codec class and CodecXavc on every call.
            /// </summary>
            public static Accessor<R2.Compression.RecordSetting.MXF_XAVC_.Codec, CodecXavc> GetAccessor()
            {
              return new Accessor<R2.Compression.RecordSetting.MXF_XAVC_.Codec, CodecXavc>();
            }

            public static Int32 SettingLevel = unchecked((Int32)100);
          }
        }

        public partial class MXF_ProRes_
        {
          /// <summary>
          /// ProRes-in-MXF subgroup. The Codec members below give raw string access only: Value,
          /// Item and Candidates.
          /// </summary>
          public static String Key = "R2/Compression/RecordSetting/MXF(ProRes)";
          
          public static Group Group { get { return Config.Util.GetGroup(Key); } }
    
          public static GroupAccessor GetAccessor()
          {
            return new GroupAccessor();
          }
          
          public partial class GroupAccessor : GroupAccessor<R2.Compression.RecordSetting.MXF_ProRes_>
          {
            /// <summary>
            /// Typed accessor for this subgroup's Codec, paired with CodecProRes.
            /// </summary>
            public Accessor<R2.Compression.RecordSetting.MXF_ProRes_.Codec, CodecProRes> Codec { get { return new Accessor<R2.Compression.RecordSetting.MXF_ProRes_.Codec, CodecProRes>(); } }
          }

          public partial class Codec
          {
            /// <summary>
            /// Returns the stored string unparsed, fetched from Config.Util by Key on every get.
            /// </summary>
            public static String Value
            {
              get { return Config.Util.GetValue(Key); }
            }
            
            /// <summary>
            /// Hidden from the debugger like the other Item properties, so browsing the class does
            /// not perform the lookup.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item { get { return Config.Util.GetItem(Key); } }
            
            /// <summary>
            /// Comes from Item, so reading this property twice performs two separate Config.Util
            /// lookups.
            /// </summary>
            public static IEnumerable<String> Candidates { get { return Item.Candidates; } }
          }
        }
      }
    }
  }
}

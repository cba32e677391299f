/*
 * Binds hierarchical configuration keys for three MXF XAVC QFHD Intra compression presets to
 * strongly typed enum values. Nested static classes mirror the slash-separated key path. Group
 * classes expose a Group lookup and a GroupAccessor whose properties hand out fresh Accessor
 * objects for their child settings. Leaf settings read their raw string from
 * Cytaria.Config.Config.Util on every access and translate it through a private enum-to-string
 * table in TryParse; TypeValue throws when the stored text matches no entry. Writes go through the
 * store's Item, either from an enum via ToAlias or as raw text with no table check.
 */
using System;
using System.Collections.Generic;
using Cytaria.Config;
using System.Linq;
using System.Diagnostics;
using Third.Common;

namespace Third.Config
{
	
	public partial class R3
	{
		public partial class Compression
		{
			public partial class MXF_XAVC_QFHD_Intra_Class480_VBR_
			{
				public partial class Video
				{
					public partial class ScalingMethod
					{
						/// <summary>
						/// Enum-to-text table; stored config values are matched against these
						/// strings exactly, so "Stretch" maps to ScalingMethod.Stretch while
						/// "stretch" matches nothing.
						/// </summary>
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
					    {
					        {Third.Config.ScalingMethod.Bars, "Bars"},{Third.Config.ScalingMethod.Crop, "Crop"},{Third.Config.ScalingMethod.Stretch, "Stretch"},
					    };
					    /// <summary>
					    /// Re-reads and re-parses the stored text on every get, with no cached
					    /// typed value, so a change made through SetValue shows on the next read.
					    /// Throws InvalidOperationException rather than returning a default when
					    /// parsing fails.
					    /// </summary>
					    public static Third.Config.ScalingMethod TypeValue {
					    	get { 
					    		Third.Config.ScalingMethod d;
					    		if(!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
					    		return d;
					    	}
					    }
					    /// <summary>
					    /// Stores the enum through the ToAlias extension rather than through
					    /// _table, so TypeValue can only read it back if that alias text equals the
					    /// table string for the same member.
					    /// </summary>
					    public static void SetValue( Third.Config.ScalingMethod value )
					    {
					        Item.Value = value.ToAlias();
					    }
					    /// <summary>
					    /// Writes raw text without checking it against the table; an unknown string
					    /// is accepted here and only surfaces later, when TypeValue throws for it.
					    /// </summary>
					    public static void SetValue( string value )
					    {
					        // Calling ToString on a string yields that same text, so the
					        // conditional only passes null through to the item instead of
					        // dereferencing it.
					        Item.Value = value != null ? value.ToString() : null;
					    }
					    /// <summary>
					    /// Returns a new Accessor on every call; the two type arguments tie it to
					    /// this setting class and its enum, and nothing in these lines keeps state
					    /// on it.
					    /// </summary>
					    public static Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() {
					        return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>();
					    }
					    /// <summary>
					    /// Full store path. Its slash-separated segments mirror the class nesting,
					    /// and the setting's lookups go through this string on each access.
					    /// </summary>
					    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/ScalingMethod";
					    public static int SettingLevel = 100;
					}
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class480_VBR_
			{
				public partial class Video
				{
					public partial class Quality
					{
					    /// <summary>
					    /// Fetches the current text from the store by Key each time it is read; a
					    /// null result makes TryParse report failure.
					    /// </summary>
					    public static string Value  {get{ return Cytaria.Config.Config.Util.GetValue( Key ); } }
					    /// <summary>
					    /// Hidden from debugger variable windows, so inspecting the class does not
					    /// evaluate this getter and trigger a store lookup.
					    /// </summary>
					    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
					    public static Cytaria.Config.Item Item  {get{ return Cytaria.Config.Config.Util.GetItem( Key ); } }
					    /// <summary>
					    /// Delegates to the store item on each read; the candidate list comes from
					    /// the store, not from _table, so the two are not tied together here.
					    /// </summary>
					    public static IEnumerable<string> Candidates  { get { return Item.Candidates; } }
						private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
					    {
					        {XavcQuality.HiSpeed, "HiSpeed"},{XavcQuality.Normal, "Normal"},{XavcQuality.Fine, "Fine"},
					    };
						/// <summary>
						/// Reverse lookup from stored text to enum. Example: "Normal" passes the
						/// ContainsValue check, FirstOrDefault finds the Normal pair, and the
						/// method returns true with key = XavcQuality.Normal; "Best" returns false
						/// with key left at HiSpeed.
						/// </summary>
						public static bool TryParse( string value, out XavcQuality key )
					    {
					        // An out parameter must be assigned on every path, so a value is set
					        // up front; callers have to check the return value, because a failed
					        // parse also yields HiSpeed.
					        key = XavcQuality.HiSpeed;
					        // ContainsValue scans the entries using string equality, which is
					        // ordinal and case-sensitive; a null value matches none of these
					        // entries and returns false.
					        if (!_table.ContainsValue(value))
					            return false;
					        // The check above guarantees a match, so FirstOrDefault never falls
					        // back to the default pair; if two members shared a string, the first
					        // one enumerated would win.
					        key = _table.FirstOrDefault(s => s.Value == value).Key;
					        return true;
					    }
					    public static XavcQuality TypeValue {
					    	get { 
					    		XavcQuality d;
					    		// Example: stored "Fine" returns XavcQuality.Fine; stored null or
					    		// "fine" throws, with the raw text appended to the message.
					    		if(!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
					    		return d;
					    	}
					    }
					    public static void SetValue( XavcQuality value )
					    {
					        Item.Value = value.ToAlias();
					    }
					    public static void SetValue( string value )
					    {
					        Item.Value = value != null ? value.ToString() : null;
					    }
					    public static Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Quality, XavcQuality> GetAccessor() {
					        return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Quality, XavcQuality>();
					    }
					    /// <summary>
					    /// Same layout as the other keys: the preset name in parentheses, then the
					    /// Video branch and the setting name.
					    /// </summary>
					    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/Quality";
					    public static int SettingLevel = 100;
					}
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class480_VBR_
			{
				public partial class Audio
				{
					/// <summary>
					/// Resolves the group node for this key from the store on every access.
					/// </summary>
					public static Group Group { get {return Cytaria.Config.Config.Util.GetGroup( Key ); } }
					/// <summary>
					/// Hands out a new group accessor each time; it carries no state of its own in
					/// these lines.
					/// </summary>
					public static GroupAccessor GetAccessor() {
					    return new GroupAccessor();
					}
				    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Audio";
				    /// <summary>
				    /// Accessor for the Audio branch; its one property exposes the Format setting
				    /// below.
				    /// </summary>
				    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio>
				    {
				        /// <summary>
				        /// Each read constructs a new Accessor, so two reads are distinct objects
				        /// when compared by reference.
				        /// </summary>
				        public Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat>(); } }
				    }
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class480_VBR_
			{
				public partial class Audio
				{
					public partial class Format
					{
					    public static string Value  {get{ return Cytaria.Config.Config.Util.GetValue( Key ); } }
					    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
					    public static Cytaria.Config.Item Item  {get{ return Cytaria.Config.Config.Util.GetItem( Key ); } }
					    public static IEnumerable<string> Candidates  { get { return Item.Candidates; } }
						/// <summary>
						/// Two supported audio layouts; a stored string that spells either one
						/// differently makes TypeValue throw.
						/// </summary>
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
					    {
					        {DefaultAudioFormat._24bit8ch, "24bit8ch"},{DefaultAudioFormat._24bit16ch, "24bit16ch"},
					    };
						/// <summary>
						/// Example: "24bit16ch" returns true with key = _24bit16ch; any other text
						/// returns false and leaves key at _24bit8ch.
						/// </summary>
						public static bool TryParse( string value, out DefaultAudioFormat key )
					    {
					        key = DefaultAudioFormat._24bit8ch;
					        if (!_table.ContainsValue(value))
					            return false;
					        key = _table.FirstOrDefault(s => s.Value == value).Key;
					        return true;
					    }
					    public static DefaultAudioFormat TypeValue {
					    	get { 
					    		DefaultAudioFormat d;
					    		if(!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
					    		return d;
					    	}
					    }
					    public static void SetValue( DefaultAudioFormat value )
					    {
					        Item.Value = value.ToAlias();
					    }
					    public static void SetValue( string value )
					    {
					        Item.Value = value != null ? value.ToString() : null;
					    }
					    public static Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat> GetAccessor() {
					        return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat>();
					    }
					    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Audio/Format";
					    public static int SettingLevel = 100;
					}
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
			{
				/// <summary>
				/// Top-level group for the Class300 CBG preset, looked up by its key on every
				/// access.
				/// </summary>
				public static Group Group { get {return Cytaria.Config.Config.Util.GetGroup( Key ); } }
				public static GroupAccessor GetAccessor() {
				    return new GroupAccessor();
				}
			    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 CBG)";
			    /// <summary>
			    /// Entry point for walking the preset's settings: Video and Audio each return a
			    /// fresh child GroupAccessor, whose properties in turn return leaf Accessors.
			    /// </summary>
			    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_>
			    {
			        public R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.GroupAccessor Video { get { return new R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.GroupAccessor(); } }
			        public R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.GroupAccessor Audio { get { return new R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.GroupAccessor(); } }
			    }
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
			{
				public partial class Video
				{
					public static Group Group { get {return Cytaria.Config.Config.Util.GetGroup( Key ); } }
					public static GroupAccessor GetAccessor() {
					    return new GroupAccessor();
					}
				    /// <summary>
				    /// Prefix of the Video setting keys below; each leaf key appends one more
				    /// segment to this path.
				    /// </summary>
				    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video";
				    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video>
				    {
				        /// <summary>
				        /// Four typed accessors, one per Video setting class defined below, each
				        /// pairing the class with its enum.
				        /// </summary>
				        public Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Format, VideoFormatQfhd> Format { get { return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Format, VideoFormatQfhd>(); } }
				        public Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
				        public Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
				        public Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Quality, XavcQuality> Quality { get { return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Quality, XavcQuality>(); } }
				    }
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
			{
				public partial class Video
				{
					public partial class Format
					{
					    public static string Value  {get{ return Cytaria.Config.Config.Util.GetValue( Key ); } }
					    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
					    public static Cytaria.Config.Item Item  {get{ return Cytaria.Config.Config.Util.GetItem( Key ); } }
					    public static IEnumerable<string> Candidates  { get { return Item.Candidates; } }
						/// <summary>
						/// Display strings for the QFHD frame formats. Matching is exact, so
						/// "3840x2160 29.97p" maps to _3840x2160_2997p, while "3840x2160 29.97P" or
						/// added spaces fail.
						/// </summary>
						private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>()
					    {
					        {VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p"},{VideoFormatQfhd._3840x2160_50p, "3840x2160 50p"},{VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p"},{VideoFormatQfhd._3840x2160_25p, "3840x2160 25p"},{VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p"},
					    };
						/// <summary>
						/// Two linear scans per call, ContainsValue then FirstOrDefault, each
						/// walking at most the five entries of the table.
						/// </summary>
						public static bool TryParse( string value, out VideoFormatQfhd key )
					    {
					        // Fallback written before the check so the out parameter is assigned
					        // on every path; on failure the caller still sees _3840x2160_5994p and
					        // must rely on the returned false.
					        key = VideoFormatQfhd._3840x2160_5994p;
					        if (!_table.ContainsValue(value))
					            return false;
					        key = _table.FirstOrDefault(s => s.Value == value).Key;
					        return true;
					    }
					    /// <summary>
					    /// Read path: Value from the store, TryParse through _table, then either
					    /// the enum or an InvalidOperationException.
					    /// </summary>
					    public static VideoFormatQfhd TypeValue {
					    	get { 
					    		VideoFormatQfhd d;
					    		if(!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
					    		return d;
					    	}
					    }
					    /// <summary>
					    /// Write path paired with TypeValue: the enum is converted with ToAlias and
					    /// stored on the item fetched by Key.
					    /// </summary>
					    public static void SetValue( VideoFormatQfhd value )
					    {
					        Item.Value = value.ToAlias();
					    }
					    public static void SetValue( string value )
					    {
					        Item.Value = value != null ? value.ToString() : null;
					    }
					    public static Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Format, VideoFormatQfhd> GetAccessor() {
					        return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Format, VideoFormatQfhd>();
					    }
					    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/Format";
					    public static int SettingLevel = 100;
					}
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
			{
				public partial class Video
				{
					public partial class YUVDepth
					{
					    public static string Value  {get{ return Cytaria.Config.Config.Util.GetValue( Key ); } }
					    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
					    public static Cytaria.Config.Item Item  {get{ return Cytaria.Config.Config.Util.GetItem( Key ); } }
					    public static IEnumerable<string> Candidates  { get { return Item.Candidates; } }
						/// <summary>
						/// Bit-depth table; the stored strings are bare digits, so "10" parses to
						/// YUVDepth._10 while "10bit" does not parse.
						/// </summary>
						private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
					    {
					        {Third.Config.YUVDepth._8, "8"},{Third.Config.YUVDepth._10, "10"},
					    };
						/// <summary>
						/// Example: TryParse("8") returns true with key = _8; TryParse(null)
						/// returns false because ContainsValue finds no null entry.
						/// </summary>
						public static bool TryParse( string value, out Third.Config.YUVDepth key )
					    {
					        key = Third.Config.YUVDepth._8;
					        if (!_table.ContainsValue(value))
					            return false;
					        key = _table.FirstOrDefault(s => s.Value == value).Key;
					        return true;
					    }
					    public static Third.Config.YUVDepth TypeValue {
					    	get { 
					    		Third.Config.YUVDepth d;
					    		if(!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
					    		return d;
					    	}
					    }
					    public static void SetValue( Third.Config.YUVDepth value )
					    {
					        Item.Value = value.ToAlias();
					    }
					    /// <summary>
					    /// Setting "12" stores it as given; the next TypeValue read then throws,
					    /// because the table holds only "8" and "10".
					    /// </summary>
					    public static void SetValue( string value )
					    {
					        Item.Value = value != null ? value.ToString() : null;
					    }
					    public static Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() {
					        return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth>();
					    }
					    /// <summary>
					    /// Lookup path for the bit-depth setting of the Class300 CBG preset.
					    /// </summary>
					    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/YUVDepth";
					    public static int SettingLevel = 100;
					}
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
			{
				public partial class Video
				{
					public partial class ScalingMethod
					{
					    public static string Value  {get{ return Cytaria.Config.Config.Util.GetValue( Key ); } }
					    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
					    public static Cytaria.Config.Item Item  {get{ return Cytaria.Config.Config.Util.GetItem( Key ); } }
					    public static IEnumerable<string> Candidates  { get { return Item.Candidates; } }
						/// <summary>
						/// Same three scaling names as the Class480 preset's table; the two tables
						/// are separate fields, so changing one leaves the other as it is.
						/// </summary>
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
					    {
					        {Third.Config.ScalingMethod.Bars, "Bars"},{Third.Config.ScalingMethod.Crop, "Crop"},{Third.Config.ScalingMethod.Stretch, "Stretch"},
					    };
						/// <summary>
						/// Example: "Crop" yields true and key = Crop; "Letterbox" yields false
						/// with key = Bars.
						/// </summary>
						public static bool TryParse( string value, out Third.Config.ScalingMethod key )
					    {
					        key = Third.Config.ScalingMethod.Bars;
					        if (!_table.ContainsValue(value))
					            return false;
					        key = _table.FirstOrDefault(s => s.Value == value).Key;
					        return true;
					    }
					    public static Third.Config.ScalingMethod TypeValue {
					    	get { 
					    		Third.Config.ScalingMethod d;
					    		if(!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
					    		return d;
					    	}
					    }
					    public static void SetValue( Third.Config.ScalingMethod value )
					    {
					        Item.Value = value.ToAlias();
					    }
					    public static void SetValue( string value )
					    {
					        Item.Value = value != null ? value.ToString() : null;
					    }
					    public static Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() {
					        return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>();
					    }
					    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/ScalingMethod";
					    public static int SettingLevel = 100;
					}
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
			{
				public partial class Video
				{
					public partial class Quality
					{
					    public static string Value  {get{ return Cytaria.Config.Config.Util.GetValue( Key ); } }
					    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
					    public static Cytaria.Config.Item Item  {get{ return Cytaria.Config.Config.Util.GetItem( Key ); } }
					    public static IEnumerable<string> Candidates  { get { return Item.Candidates; } }
						/// <summary>
						/// Quality table for the Class300 CBG preset, matched by exact text as in
						/// the Class480 preset.
						/// </summary>
						private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
					    {
					        {XavcQuality.HiSpeed, "HiSpeed"},{XavcQuality.Normal, "Normal"},{XavcQuality.Fine, "Fine"},
					    };
						/// <summary>
						/// Example: "HiSpeed" gives true and key = HiSpeed, the same enum the
						/// failure path assigns, so only the return value tells success from
						/// failure.
						/// </summary>
						public static bool TryParse( string value, out XavcQuality key )
					    {
					        key = XavcQuality.HiSpeed;
					        if (!_table.ContainsValue(value))
					            return false;
					        key = _table.FirstOrDefault(s => s.Value == value).Key;
					        return true;
					    }
					    /// <summary>
					    /// Throws when the stored quality text is null or unknown instead of
					    /// falling back to HiSpeed.
					    /// </summary>
					    public static XavcQuality TypeValue {
					    	get { 
					    		XavcQuality d;
					    		if(!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
					    		return d;
					    	}
					    }
					    public static void SetValue( XavcQuality value )
					    {
					        Item.Value = value.ToAlias();
					    }
					    public static void SetValue( string value )
					    {
					        Item.Value = value != null ? value.ToString() : null;
					    }
					    public static Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Quality, XavcQuality> GetAccessor() {
					        return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Video.Quality, XavcQuality>();
					    }
					    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Video/Quality";
					    public static int SettingLevel = 100;
					}
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
			{
				public partial class Audio
				{
					/// <summary>
					/// Group node for this preset's Audio branch, fetched afresh from the store on
					/// each get.
					/// </summary>
					public static Group Group { get {return Cytaria.Config.Config.Util.GetGroup( Key ); } }
					public static GroupAccessor GetAccessor() {
					    return new GroupAccessor();
					}
				    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Audio";
				    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio>
				    {
				        /// <summary>
				        /// The preset's one audio setting; the accessor's type arguments bind it to
				        /// Format and DefaultAudioFormat.
				        /// </summary>
				        public Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat>(); } }
				    }
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
			{
				public partial class Audio
				{
					public partial class Format
					{
					    public static string Value  {get{ return Cytaria.Config.Config.Util.GetValue( Key ); } }
					    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
					    public static Cytaria.Config.Item Item  {get{ return Cytaria.Config.Config.Util.GetItem( Key ); } }
					    public static IEnumerable<string> Candidates  { get { return Item.Candidates; } }
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
					    {
					        {DefaultAudioFormat._24bit8ch, "24bit8ch"},{DefaultAudioFormat._24bit16ch, "24bit16ch"},
					    };
						/// <summary>
						/// Example: "24bit8ch" returns true and key = _24bit8ch; "24bit 8ch" with a
						/// space returns false.
						/// </summary>
						public static bool TryParse( string value, out DefaultAudioFormat key )
					    {
					        key = DefaultAudioFormat._24bit8ch;
					        if (!_table.ContainsValue(value))
					            return false;
					        key = _table.FirstOrDefault(s => s.Value == value).Key;
					        return true;
					    }
					    public static DefaultAudioFormat TypeValue {
					    	get { 
					    		DefaultAudioFormat d;
					    		if(!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
					    		return d;
					    	}
					    }
					    public static void SetValue( DefaultAudioFormat value )
					    {
					        Item.Value = value.ToAlias();
					    }
					    public static void SetValue( string value )
					    {
					        Item.Value = value != null ? value.ToString() : null;
					    }
					    public static Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat> GetAccessor() {
					        return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat>();
					    }
					    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 CBG)/Audio/Format";
					    public static int SettingLevel = 100;
					}
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
			{
				/// <summary>
				/// Group node for the Class300 VBR preset; its key differs from the CBG preset's
				/// only in the last word inside the parentheses.
				/// </summary>
				public static Group Group { get {return Cytaria.Config.Config.Util.GetGroup( Key ); } }
				public static GroupAccessor GetAccessor() {
				    return new GroupAccessor();
				}
			    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 VBR)";
			    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_>
			    {
			        /// <summary>
			        /// Child accessors for the preset's Video and Audio branches, created anew on
			        /// each read.
			        /// </summary>
			        public R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.GroupAccessor Video { get { return new R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.GroupAccessor(); } }
			        public R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.GroupAccessor Audio { get { return new R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.GroupAccessor(); } }
			    }
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
			{
				public partial class Video
				{
					public static Group Group { get {return Cytaria.Config.Config.Util.GetGroup( Key ); } }
					public static GroupAccessor GetAccessor() {
					    return new GroupAccessor();
					}
				    public static string Key = "R3/Compression/MXF(XAVC QFHD Intra Class300 VBR)/Video";
				    public class GroupAccessor : Third.Config.GroupAccessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video>
				    {
				        /// <summary>
				        /// Typed accessors for the four Video settings of the VBR preset, laid out
				        /// like the CBG group's.
				        /// </summary>
				        public Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Format, VideoFormatQfhd> Format { get { return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Format, VideoFormatQfhd>(); } }
				        public Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
				        public Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
				        public Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Quality, XavcQuality> Quality { get { return new Accessor<R3.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Quality, XavcQuality>(); } }
				    }
				}
			}
			public partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
			{
				public partial class Video
				{
					public partial class Format
					{
					    public static string Value  {get{ return Cytaria.Config.Config.Util.GetValue( Key ); } }
					    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
					    public static Cytaria.Config.Item Item  {get{ return Cytaria.Config.Config.Util.GetItem( Key ); } }
					    public static IEnumerable<string> Candidates  { get { return Item.Candidates; } }
						/// <summary>
						/// Reverse lookup over this class's _table: an exact text match yields the
						/// enum and true, anything else leaves _3840x2160_5994p and returns false.
						/// </summary>
						public static bool TryParse( string value, out VideoFormatQfhd key )
					    {
					        key = VideoFormatQfhd._3840x2160_5994p;
					        if (!_table.ContainsValue(value))
					            return false;
					        key = _table.FirstOrDefault(s => s.Value == value).Key;
					        return true;
					    }
					    /// <summary>
					    /// Example: a stored "3840x2160 50p" returns _3840x2160_50p; a stored value
					    /// outside the table throws InvalidOperationException naming that value.
					    /// </summary>
					    public static VideoFormatQfhd TypeValue {
					    	get { 
					    		VideoFormatQfhd d;
					    		if(!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
					    		return d;
					    	}
					    }
					    public static void SetValue( VideoFormatQfhd value )
					    {
					        Item.Value = value.ToAlias();
					    }
					    /// <summary>
					    /// Raw write with null passed through unchanged; with no table check,
					    /// validity is only enforced when TypeValue is read.
					    /// </summary>
					    public static void SetValue( string value )
					    {
					        Item.Value = value != null ? value.ToString() : null;
					    }
					}
				}
			}
		}
	}
	
}

/*
 * Binds transfer export and import settings to string entries in the Cytaria configuration store,
 * with one nested static class per segment of a slash-separated key path. Each leaf class holds
 * its own Key and reads its raw string through Cytaria.Config.Config.Util. Leaf classes that have
 * both a _table and a TryParse convert between that string and an enum: TryParse scans the table's
 * strings, TypeValue throws when the stored string has no match, and SetValue writes back either
 * the enum's alias or a raw string. Group classes expose a GroupAccessor whose properties hand out
 * typed Accessor objects for their children. No value is cached here; each Group, Value or Item
 * read goes back to the store by Key.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class Transfer
	{
		public partial class Export
		{
			/// <summary>
			/// Setting group for playlist export; its one leaf, Transcode, picks the format that
			/// playlists are converted to.
			/// </summary>
			public class Playlist
			{
				/// <summary>
				/// Looked up by Key on every read, so the group object is never held here.
				/// </summary>
				public static Cytaria.Config.Group Group
				{
					get
					{
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				} 

				/// <summary>
				/// Returns a new GroupAccessor on each call; the accessor carries no data of its
				/// own, only typed entry points to the child settings.
				/// </summary>
				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}

				/// <summary>
				/// Base GroupAccessor&lt;Playlist&gt; is bound to this class so generic code can
				/// reach its static Key and Group through the type argument.
				/// </summary>
				public class GroupAccessor : GroupAccessor<Playlist>
				{
					/// <summary>
					/// Each get builds a fresh Accessor bound to the Transcode class and the
					/// PlaylistConvertFormat enum, so holding one accessor gains nothing over
					/// reading the property again.
					/// </summary>
					public Accessor<Playlist.Transcode, PlaylistConvertFormat> Transcode { get { return new Accessor<Playlist.Transcode, PlaylistConvertFormat>(); } }

				}

				/// <summary>
				/// Leaf setting whose stored string must be one of the two strings in _table for
				/// TypeValue to succeed.
				/// </summary>
				public class Transcode
				{
					/// <summary>
					/// Raw stored string, fetched from the store by Key on every read; TryParse and
					/// TypeValue both start from this.
					/// </summary>
					public static string Value
					{
						get
						{
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}

					/// <summary>
					/// Hidden from debugger variable windows, so inspecting the class does not call
					/// GetItem just by expanding it.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
					public static Cytaria.Config.Item Item
					{
						get
						{
							return Cytaria.Config.Config.Util.GetItem(Key);
						}
					}

					/// <summary>
					/// Comes from the stored item, not from _table, so a candidate parses only if
					/// it matches a table string exactly.
					/// </summary>
					public static global::System.Collections.Generic.IEnumerable<string> Candidates
					{
						get
						{
							return Item.Candidates;
						}
					}
				
					/// <summary>
					/// Reverse lookup over _table: the string is matched against the dictionary
					/// values with ordinal, case-sensitive equality, and the matching key is
					/// returned. For example "HQ" gives AviHqx and true, while "hq", "" or null
					/// give false.
					/// </summary>
					public static bool TryParse(string value, out PlaylistConvertFormat key)
					{
						// Out parameter is set before any check, so on a false return the caller
						// still gets Mxf, the first table entry, not an unassigned value.
						key = PlaylistConvertFormat.Mxf;

						// ContainsValue scans every entry; none of the values is null, so a null
						// argument also ends here with false.
						if (!_table.ContainsValue(value))
						{
							return false;
						}

						// Runs only after the match is known to exist, so FirstOrDefault cannot
						// fall back to the default pair; if two entries ever shared a string, the
						// first one enumerated would win.
						key = _table.FirstOrDefault(s => s.Value == value).Key;

						return true;
					}

					/// <summary>
					/// Strict typed read: parses the current stored string and throws instead of
					/// returning TryParse's fallback Mxf.
					/// </summary>
					public static PlaylistConvertFormat TypeValue
					{
						get
						{
							PlaylistConvertFormat key;
							if (!TryParse(Value, out key))
							{
								// The message reads Value again, so it fetches the stored string a
								// second time from the store.
								throw new global::System.InvalidOperationException("No typed value for " + Value);
							}
							return key;
						}
					}

					/// <summary>
					/// Stores the string produced by the ToAlias extension; TypeValue can read it
					/// back only if that string equals this enum's entry in _table.
					/// </summary>
					public static void SetValue(PlaylistConvertFormat value)
					{
						Item.Value = value.ToAlias();
					}

					/// <summary>
					/// Calling ToString on a string yields the same text, and null is passed
					/// through unchanged, so any string is stored as given without checking it
					/// against _table.
					/// </summary>
					public static void SetValue(string value)
					{
						Item.Value = value != null ? value.ToString() : null;
					}

					/// <summary>
					/// Same accessor type that the group's Transcode property returns, reachable
					/// without first creating the group.
					/// </summary>
					public static Accessor<Transcode, PlaylistConvertFormat> GetAccessor()
					{
						return new Accessor<Transcode, PlaylistConvertFormat>();
					}

					/// <summary>
					/// Path of this leaf; it extends the parent's key "Transfer/Export/Playlist" by
					/// one segment. Value and Item read this field on each access, so assigning it
					/// redirects them.
					/// </summary>
					public static string Key = @"Transfer/Export/Playlist/Transcode";

					/// <summary>
					/// Level attached to this setting; every leaf in this file uses 100.
					/// </summary>
					public static int SettingLevel = 100;

					/// <summary>
					/// Enum-to-string map used only for reverse lookup in TryParse; dictionary keys
					/// are unique by construction, but the strings are not checked for uniqueness.
					/// </summary>
					private static global::System.Collections.Generic.Dictionary<PlaylistConvertFormat, string> _table = new global::System.Collections.Generic.Dictionary<PlaylistConvertFormat, string>
					{
						{ PlaylistConvertFormat.Mxf, "MXF" },
						{ PlaylistConvertFormat.AviHqx, "HQ" },
					};
				}

				/// <summary>
				/// Parent path shared as the prefix of the Transcode key.
				/// </summary>
				public static string Key = @"Transfer/Export/Playlist";
			}

			public partial class Avi
			{
				public partial class TranscodeType
				{
					/// <summary>
					/// Key for the AVI export transcode type; the enclosing Avi class declares no
					/// key of its own in this file.
					/// </summary>
					public static string Key = @"Transfer/Export/Avi/TranscodeType";

					public static int SettingLevel = 100;

					/// <summary>
					/// Maps each ConvertVideoFormat member to its display string, with container
					/// and codec in the text, for example MxfDnxhd145 to "MXF(Avid DNxHD 145)".
					/// Reverse lookups need these strings to stay distinct and to match the stored
					/// text exactly, including spaces and parentheses.
					/// </summary>
					private static global::System.Collections.Generic.Dictionary<ConvertVideoFormat, string> _table = new global::System.Collections.Generic.Dictionary<ConvertVideoFormat, string>
					{
						{ ConvertVideoFormat.MxfXdcamHd422, "MXF(XDCAM HD422)" },
						{ ConvertVideoFormat.MxfXdcamHd, "MXF(XDCAM HD)" },
						{ ConvertVideoFormat.MxfXdcamImx, "MXF(XDCAM IMX)" },
						{ ConvertVideoFormat.MxfXdcamDv, "MXF(XDCAM DV)" },
						{ ConvertVideoFormat.MxfDnxhd220x, "MXF(Avid DNxHD 220x)" },
						{ ConvertVideoFormat.MxfDnxhd220, "MXF(Avid DNxHD 220)" },
						{ ConvertVideoFormat.MxfDnxhd145, "MXF(Avid DNxHD 145)" },
						{ ConvertVideoFormat.MxfDnxhd100, "MXF(Avid DNxHD 100)" },
						{ ConvertVideoFormat.MxfDnxhd36, "MXF(Avid DNxHD 36)" },
						{ ConvertVideoFormat.MxfDnxhrHq, "MXF(Avid DNxHR HQ)" },
						{ ConvertVideoFormat.MxfDnxhrSq, "MXF(Avid DNxHR SQ)" },
						{ ConvertVideoFormat.MxfDnxhrLb, "MXF(Avid DNxHR LB)" },
						{ ConvertVideoFormat.MovDnxhd220x, "MOV(Avid DNxHD 220x)" },
						{ ConvertVideoFormat.MovDnxhd220, "MOV(Avid DNxHD 220)" },
						{ ConvertVideoFormat.MovDnxhd145, "MOV(Avid DNxHD 145)" },
						{ ConvertVideoFormat.MovDnxhd100, "MOV(Avid DNxHD 100)" },
						{ ConvertVideoFormat.MovDnxhd36, "MOV(Avid DNxHD 36)" },
						{ ConvertVideoFormat.MovDnxhrHq, "MOV(Avid DNxHR HQ)" },
						{ ConvertVideoFormat.MovDnxhrSq, "MOV(Avid DNxHR SQ)" },
						{ ConvertVideoFormat.MovDnxhrLb, "MOV(Avid DNxHR LB)" },
						{ ConvertVideoFormat.MxfHqx, "MXF(HQX)" },
						{ ConvertVideoFormat.MxfXavcI4K480C, "MXF(XAVC 4K Intra Class480 CBG)" },
						{ ConvertVideoFormat.MxfXavcI4K480V, "MXF(XAVC 4K Intra Class480 VBR)" },
						{ ConvertVideoFormat.MxfXavcI4K300C, "MXF(XAVC 4K Intra Class300 CBG)" },
						{ ConvertVideoFormat.MxfXavcI4K300V, "MXF(XAVC 4K Intra Class300 VBR)" },
						{ ConvertVideoFormat.MxfXavcIQfhd480C, "MXF(XAVC QFHD Intra Class480 CBG)" },
						{ ConvertVideoFormat.MxfXavcIQfhd480V, "MXF(XAVC QFHD Intra Class480 VBR)" },
						{ ConvertVideoFormat.MxfXavcIQfhd300C, "MXF(XAVC QFHD Intra Class300 CBG)" },
						{ ConvertVideoFormat.MxfXavcIQfhd300V, "MXF(XAVC QFHD Intra Class300 VBR)" },
						{ ConvertVideoFormat.MxfXavcL422Qfhd200, "MXF(XAVC QFHD Long422 200)" },
						{ ConvertVideoFormat.MxfXavcL422Qfhd140, "MXF(XAVC QFHD Long422 140)" },
						{ ConvertVideoFormat.MxfXavcL422Qfhd100, "MXF(XAVC QFHD Long422 100)" },
						{ ConvertVideoFormat.MxfXavcLQfhd150, "MXF(XAVC QFHD Long 150)" },
						{ ConvertVideoFormat.MxfXavcLQfhd100, "MXF(XAVC QFHD Long 100)" },
						{ ConvertVideoFormat.MxfXavcLQfhd60, "MXF(XAVC QFHD Long 60)" },
						{ ConvertVideoFormat.MxfXavcIHd100, "MXF(XAVC HD Intra Class100)" },
						{ ConvertVideoFormat.MxfXavcIHd50, "MXF(XAVC HD Intra Class50)" },
						{ ConvertVideoFormat.MxfXavcL422Hd50, "MXF(XAVC HD Long422 50)" },
						{ ConvertVideoFormat.MxfXavcL422Hd35, "MXF(XAVC HD Long422 35)" },
						{ ConvertVideoFormat.MxfXavcL422Hd25, "MXF(XAVC HD Long422 25)" },
						{ ConvertVideoFormat.MxfProRes422Hq, "MXF(Apple ProRes 422 HQ)" },
						{ ConvertVideoFormat.MxfProRes422, "MXF(Apple ProRes 422)" },
						{ ConvertVideoFormat.MxfProRes422Lt, "MXF(Apple ProRes 422 LT)" },
						{ ConvertVideoFormat.MxfProRes422Proxy, "MXF(Apple ProRes 422 Proxy)" },
						{ ConvertVideoFormat.MovProRes422Hq, "MOV(Apple ProRes 422 HQ)" },
						{ ConvertVideoFormat.MovProRes422, "MOV(Apple ProRes 422)" },
						{ ConvertVideoFormat.MovProRes422Lt, "MOV(Apple ProRes 422 LT)" },
						{ ConvertVideoFormat.MovProRes422Proxy, "MOV(Apple ProRes 422 Proxy)" },
					};
				}
			}
		}

		public partial class Import
		{
			/// <summary>
			/// Root group for all import settings; every child key below starts with this group's
			/// Key "Transfer/Import".
			/// </summary>
			public static Cytaria.Config.Group Group
			{
				get
				{
					return Cytaria.Config.Config.Util.GetGroup(Key);
				}
			}

			/// <summary>
			/// Entry point for walking the import settings tree; the returned accessor leads to
			/// each sub-group's own accessor.
			/// </summary>
			public static GroupAccessor GetAccessor()
			{
				return new GroupAccessor();
			}

			/// <summary>
			/// One property per sub-group plus two direct leaf settings; every property builds a
			/// new accessor object on each read.
			/// </summary>
			public class GroupAccessor : GroupAccessor<Import>
			{
				public StillImage.GroupAccessor StillImage { get { return new StillImage.GroupAccessor(); } }
                public OutsideProfileVideo.GroupAccessor OutsideProfileVideo { get { return new OutsideProfileVideo.GroupAccessor(); } }
                public Xdcam.GroupAccessor Xdcam { get { return new Xdcam.GroupAccessor(); } }
                public XdcamEx.GroupAccessor XdcamEx { get { return new XdcamEx.GroupAccessor(); } }
                public Xavc.GroupAccessor Xavc { get { return new Xavc.GroupAccessor(); } }
                public P2.GroupAccessor P2 { get { return new P2.GroupAccessor(); } }
                public GF.GroupAccessor GF { get { return new GF.GroupAccessor(); } }
                public AVCHD.GroupAccessor AVCHD { get { return new AVCHD.GroupAccessor(); } }
                public MXF.GroupAccessor MXF { get { return new MXF.GroupAccessor(); } }
                public QuickTime.GroupAccessor QuickTime { get { return new QuickTime.GroupAccessor(); } }
                public Avi.GroupAccessor Avi { get { return new Avi.GroupAccessor(); } }

                /// <summary>
                /// Leaf setting held directly under Transfer/Import, typed by the DefaultFieldOrder
                /// enum.
                /// </summary>
                public Accessor<DefaultFieldOrderIfUnknown, DefaultFieldOrder> DefaultFieldOrderIfUnknown { get { return new Accessor<DefaultFieldOrderIfUnknown, DefaultFieldOrder>(); } }

                /// <summary>
                /// Second direct leaf, typed by ToggleState, so it is reached through the same
                /// Accessor&lt;TItem, TEnum&gt; shape as the enum settings.
                /// </summary>
                public Accessor<HardwareDecoder, ToggleState> HardwareDecoder { get { return new Accessor<HardwareDecoder, ToggleState>(); } }
			}

            /// <summary>
            /// Settings for importing still images as video: target format, how the image is fitted
            /// to the frame, display aspect and duration.
            /// </summary>
            public class StillImage
            {
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                /// <summary>
                /// Three of the four children are enum-typed; DurationSecond uses the
                /// single-argument Accessor because it has no enum table.
                /// </summary>
                public class GroupAccessor : GroupAccessor<StillImage>
                {
                    public Accessor<Format, StillImageVideoProfile> Format { get { return new Accessor<Format, StillImageVideoProfile>(); } }
                    public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();} }
                    public Accessor<DisplayAspect, Third.Config.DisplayAspect> DisplayAspect { get { return new Accessor<DisplayAspect, Third.Config.DisplayAspect>();} }
                    public Accessor<DurationSecond> DurationSecond { get { return new Accessor<DurationSecond>();} }
                }

                public class Format
                {
                    public static string Value
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetValue(Key);
                        }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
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
                    /// Same reverse lookup as the other enum leaves. For example "1920x1080 59.94i"
                    /// yields _1920x1080_5994i, while "1920x1080 59.94" without the scan letter
                    /// fails because only exact matches count.
                    /// </summary>
                    public static bool TryParse(string value, out StillImageVideoProfile key)
                    {
                        // Fallback on failure is _4096x2160_60p, the first table entry.
                        key = StillImageVideoProfile._4096x2160_60p;

                        if (!_table.ContainsValue(value))
                        {
                            return false;
                        }

                        key = _table.FirstOrDefault(s => s.Value == value).Key;

                        return true;
                    }

                    public static StillImageVideoProfile TypeValue
                    {
                        get
                        {
                            StillImageVideoProfile key;
                            if (!TryParse(Value, out key))
                            {
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                            return key;
                        }
                    }

                    public static void SetValue(StillImageVideoProfile value)
                    {
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<Format, StillImageVideoProfile> GetAccessor()
                    {
                        return new Accessor<Format, StillImageVideoProfile>();
                    }

                    public static string Key = @"Transfer/Import/StillImage/Format";

                    public static int SettingLevel = 100;

                    /// <summary>
                    /// Frame size plus rate and scan for each profile; 1920x1080 is the only size
                    /// listed with interlaced rates besides the two standard-definition sizes.
                    /// </summary>
                    private static global::System.Collections.Generic.Dictionary<StillImageVideoProfile, string> _table = new global::System.Collections.Generic.Dictionary<StillImageVideoProfile, string>
                    {
                        { StillImageVideoProfile._4096x2160_60p, "4096x2160 60p" },
                        { StillImageVideoProfile._4096x2160_5994p, "4096x2160 59.94p" },
                        { StillImageVideoProfile._4096x2160_50p, "4096x2160 50p" },
                        { StillImageVideoProfile._4096x2160_30p, "4096x2160 30p" },
                        { StillImageVideoProfile._4096x2160_2997p, "4096x2160 29.97p" },
                        { StillImageVideoProfile._4096x2160_25p, "4096x2160 25p" },
                        { StillImageVideoProfile._4096x2160_24p, "4096x2160 24p" },
                        { StillImageVideoProfile._4096x2160_2398p, "4096x2160 23.98p" },
                        { StillImageVideoProfile._3840x2160_60p, "3840x2160 60p" },
                        { StillImageVideoProfile._3840x2160_5994p, "3840x2160 59.94p" },
                        { StillImageVideoProfile._3840x2160_50p, "3840x2160 50p" },
                        { StillImageVideoProfile._3840x2160_30p, "3840x2160 30p" },
                        { StillImageVideoProfile._3840x2160_2997p, "3840x2160 29.97p" },
                        { StillImageVideoProfile._3840x2160_25p, "3840x2160 25p" },
                        { StillImageVideoProfile._3840x2160_24p, "3840x2160 24p" },
                        { StillImageVideoProfile._3840x2160_2398p, "3840x2160 23.98p" },
                        { StillImageVideoProfile._1920x1080_60p, "1920x1080 60p" },
                        { StillImageVideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
                        { StillImageVideoProfile._1920x1080_50p, "1920x1080 50p" },
                        { StillImageVideoProfile._1920x1080_30p, "1920x1080 30p" },
                        { StillImageVideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
                        { StillImageVideoProfile._1920x1080_5994i, "1920x1080 59.94i" },
                        { StillImageVideoProfile._1920x1080_25p, "1920x1080 25p" },
                        { StillImageVideoProfile._1920x1080_50i, "1920x1080 50i" },
                        { StillImageVideoProfile._1920x1080_24p, "1920x1080 24p" },
                        { StillImageVideoProfile._1920x1080_2398p, "1920x1080 23.98p" },
                        { StillImageVideoProfile._1280x720_60p, "1280x720 60p" },
                        { StillImageVideoProfile._1280x720_5994p, "1280x720 59.94p" },
                        { StillImageVideoProfile._1280x720_50p, "1280x720 50p" },
                        { StillImageVideoProfile._1280x720_30p, "1280x720 30p" },
                        { StillImageVideoProfile._1280x720_2997p, "1280x720 29.97p" },
                        { StillImageVideoProfile._1280x720_25p, "1280x720 25p" },
                        { StillImageVideoProfile._1280x720_24p, "1280x720 24p" },
                        { StillImageVideoProfile._1280x720_2398p, "1280x720 23.98p" },
                        { StillImageVideoProfile._720x486_5994i, "720x486 59.94i" },
                        { StillImageVideoProfile._720x576_50i, "720x576 50i" },
                    };
                }

                public class ScalingMethod
                {
                    public static string Value
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetValue(Key);
                        }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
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
                    /// The result type is spelled in full as Third.Config.ScalingMethod because the
                    /// nested class has the same simple name and would otherwise shadow the enum.
                    /// </summary>
                    public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                    {
                        // Fallback on failure is Bars.
                        key = Third.Config.ScalingMethod.Bars;

                        if (!_table.ContainsValue(value))
                        {
                            return false;
                        }

                        key = _table.FirstOrDefault(s => s.Value == value).Key;

                        return true;
                    }

                    public static Third.Config.ScalingMethod TypeValue
                    {
                        get
                        {
                            Third.Config.ScalingMethod key;
                            if (!TryParse(Value, out key))
                            {
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                            return key;
                        }
                    }

                    public static void SetValue(Third.Config.ScalingMethod value)
                    {
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                    {
                        return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                    }

                    public static string Key = @"Transfer/Import/StillImage/ScalingMethod";

                    public static int SettingLevel = 100;

                    /// <summary>
                    /// Three fitting modes; the strings equal the enum member names.
                    /// </summary>
                    private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>
                    {
                        { Third.Config.ScalingMethod.Bars, "Bars" },
                        { Third.Config.ScalingMethod.Crop, "Crop" },
                        { Third.Config.ScalingMethod.Stretch, "Stretch" },
                    };
                }

                public class DisplayAspect
                {
                    public static string Value
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetValue(Key);
                        }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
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
                    /// Reverse lookup for aspect; "4:3" and "16:9" are the only strings that parse,
                    /// so "16/9" or "16:9 " with a trailing space return false with key left at
                    /// _4_3.
                    /// </summary>
                    public static bool TryParse(string value, out Third.Config.DisplayAspect key)
                    {
                        // Fallback on failure is _4_3.
                        key = Third.Config.DisplayAspect._4_3;

                        if (!_table.ContainsValue(value))
                        {
                            return false;
                        }

                        key = _table.FirstOrDefault(s => s.Value == value).Key;

                        return true;
                    }

                    public static Third.Config.DisplayAspect TypeValue
                    {
                        get
                        {
                            Third.Config.DisplayAspect key;
                            if (!TryParse(Value, out key))
                            {
                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                            }
                            return key;
                        }
                    }

                    public static void SetValue(Third.Config.DisplayAspect value)
                    {
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<DisplayAspect, Third.Config.DisplayAspect> GetAccessor()
                    {
                        return new Accessor<DisplayAspect, Third.Config.DisplayAspect>();
                    }

                    public static string Key = @"Transfer/Import/StillImage/DisplayAspect";

                    public static int SettingLevel = 100;

                    /// <summary>
                    /// Fully qualified enum type avoids clashing with the nested DisplayAspect
                    /// class.
                    /// </summary>
                    private static global::System.Collections.Generic.Dictionary<Third.Config.DisplayAspect, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.DisplayAspect, string>
                    {
                        { Third.Config.DisplayAspect._4_3, "4:3" },
                        { Third.Config.DisplayAspect._16_9, "16:9" },
                    };
                }

                /// <summary>
                /// Plain numeric setting: no table, no TryParse and no TypeValue, so callers get
                /// only the raw string from Value and must parse it themselves.
                /// </summary>
                public class DurationSecond
                {
                    public static string Value
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetValue(Key);
                        }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetItem(Key);
                        }
                    }

                    /// <summary>
                    /// Stores the integer's ToString text, for example 5 becomes "5"; the number's
                    /// range is not checked here.
                    /// </summary>
                    public static void SetValue(int value)
                    {
                        Item.Value = value.ToString();
                    }

                    /// <summary>
                    /// Accepts any string, including non-numeric text, which will then come back
                    /// unchanged from Value.
                    /// </summary>
                    public static void SetValue(string value)
                    {
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<DurationSecond> GetAccessor()
                    {
                        return new Accessor<DurationSecond>();
                    }

                    /// <summary>
                    /// Key under the StillImage group path.
                    /// </summary>
                    public static string Key = @"Transfer/Import/StillImage/DurationSecond";

                    public static int SettingLevel = 100;

                }

                /// <summary>
                /// Parent path; all four child keys extend it.
                /// </summary>
                public static string Key = @"Transfer/Import/StillImage";
            }

			/// <summary>
			/// Settings for imported video whose format falls outside known profiles: the frame
			/// size to use and how to fit the picture into it.
			/// </summary>
			public class OutsideProfileVideo
			{
				public static Cytaria.Config.Group Group
				{
					get
					{
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}

				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}

				public class GroupAccessor : GroupAccessor<OutsideProfileVideo>
				{
					/// <summary>
					/// Format here is typed by DefaultFrameSize, unlike StillImage.Format, which
					/// uses StillImageVideoProfile.
					/// </summary>
					public Accessor<Format, DefaultFrameSize> Format { get { return new Accessor<Format, DefaultFrameSize>(); } }
					public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();} }
				}

				public class Format
				{
					public static string Value
					{
						get
						{
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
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
					/// Matches bare frame sizes with no rate, for example "1280x720" gives
					/// _1280x720.
					/// </summary>
					public static bool TryParse(string value, out DefaultFrameSize key)
					{
						// Fallback on failure is _1920x1080, the first table entry.
						key = DefaultFrameSize._1920x1080;

						if (!_table.ContainsValue(value))
						{
							return false;
						}

						key = _table.FirstOrDefault(s => s.Value == value).Key;

						return true;
					}

					public static DefaultFrameSize TypeValue
					{
						get
						{
							DefaultFrameSize key;
							if (!TryParse(Value, out key))
							{
								throw new global::System.InvalidOperationException("No typed value for " + Value);
							}
							return key;
						}
					}

					public static void SetValue(DefaultFrameSize value)
					{
						Item.Value = value.ToAlias();
					}

					public static void SetValue(string value)
					{
						Item.Value = value != null ? value.ToString() : null;
					}

					public static Accessor<Format, DefaultFrameSize> GetAccessor()
					{
						return new Accessor<Format, DefaultFrameSize>();
					}

					public static string Key = @"Transfer/Import/OutsideProfileVideo/Format";

					public static int SettingLevel = 100;

					/// <summary>
					/// Four frame sizes: two high-definition and two standard-definition.
					/// </summary>
					private static global::System.Collections.Generic.Dictionary<DefaultFrameSize, string> _table = new global::System.Collections.Generic.Dictionary<DefaultFrameSize, string>
					{
						{ DefaultFrameSize._1920x1080, "1920x1080" },
						{ DefaultFrameSize._1280x720, "1280x720" },
						{ DefaultFrameSize._720x486, "720x486" },
						{ DefaultFrameSize._720x576, "720x576" },
					};
				}

				/// <summary>
				/// Same enum, strings and fallback as StillImage.ScalingMethod, but stored under
				/// its own key, so the two settings are read and written independently.
				/// </summary>
				public class ScalingMethod
				{
					public static string Value
					{
						get
						{
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}

					[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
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
				
					public static bool TryParse(string value, out Third.Config.ScalingMethod key)
					{
						key = Third.Config.ScalingMethod.Bars;

						if (!_table.ContainsValue(value))
						{
							return false;
						}

						key = _table.FirstOrDefault(s => s.Value == value).Key;

						return true;
					}

					public static Third.Config.ScalingMethod TypeValue
					{
						get
						{
							Third.Config.ScalingMethod key;
							if (!TryParse(Value, out key))
							{
								throw new global::System.InvalidOperationException("No typed value for " + Value);
							}
							return key;
						}
					}

					public static void SetValue(Third.Config.ScalingMethod value)
					{
						Item.Value = value.ToAlias();
					}

					public static void SetValue(string value)
					{
						Item.Value = value != null ? value.ToString() : null;
					}

					public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
					{
						return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
					}

					/// <summary>
					/// Key under the OutsideProfileVideo path; it differs from the still-image
					/// scaling key only in the group segment.
					/// </summary>
					public static string Key = @"Transfer/Import/OutsideProfileVideo/ScalingMethod";

					public static int SettingLevel = 100;

					/// <summary>
					/// Kept identical to the still-image scaling table; if one table changes alone,
					/// the two settings would accept different strings.
					/// </summary>
					private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string>
					{
						{ Third.Config.ScalingMethod.Bars, "Bars" },
						{ Third.Config.ScalingMethod.Crop, "Crop" },
						{ Third.Config.ScalingMethod.Stretch, "Stretch" },
					};
				}

				/// <summary>
				/// Parent path for both OutsideProfileVideo children.
				/// </summary>
				public static string Key = @"Transfer/Import/OutsideProfileVideo";
			}

			public partial class Xdcam
			{
				/// <summary>
				/// XDCAM import group; here it holds only the Transcode leaf.
				/// </summary>
				public static Cytaria.Config.Group Group
				{
					get
					{
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}

				public static GroupAccessor GetAccessor()
				{
					return new GroupAccessor();
				}

				public class GroupAccessor : GroupAccessor<Xdcam>
				{
					/// <summary>
					/// Typed by XdcamImportFormat; the typed members of Transcode are declared
					/// outside this file's part of the partial class.
					/// </summary>
					public Accessor<Transcode, XdcamImportFormat> Transcode { get { return new Accessor<Transcode, XdcamImportFormat>(); } }
				}

				public partial class Transcode
				{
					/// <summary>
					/// Raw stored string for the XDCAM transcode setting, fetched by Key on every
					/// read.
					/// </summary>
					public static string Value
					{
						get
						{
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}
				}

				/// <summary>
				/// Parent path for XDCAM import settings.
				/// </summary>
				public static string Key = @"Transfer/Import/Xdcam";
			}

			/// <summary>
			/// Root import path that every key under Import starts with.
			/// </summary>
			public static string Key = @"Transfer/Import";
		}
	}
}

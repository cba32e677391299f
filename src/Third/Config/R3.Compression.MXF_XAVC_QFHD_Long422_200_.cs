/*
 * Defines the settings tree for the XAVC QFHD Long422 200 compression profile, from a profile
 * group down to single Video and Audio items. Each level has a slash-separated Key that extends
 * its parent's path. Each level also has a GroupAccessor whose properties build new accessors for
 * the level below, so navigation runs from profile to Video or Audio to a single item. Leaf
 * settings read raw strings from the Cytaria configuration store, map them to enums through a
 * private alias table in TryParse, and write either an enum alias or an unchecked string;
 * TypeValue throws when the stored string is not in the table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class R3
	{
		public partial class Compression
		{
			/// MXF(XAVC QFHD Long422 200)
			public partial class MXF_XAVC_QFHD_Long422_200_
			{
				/// <summary>
				/// Root path of this profile; every Key in this file begins with it, followed by
				/// "/Video" or "/Audio".
				/// </summary>
				public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 200)";

				/// <summary>
				/// Fetches the profile's group node from the store on every read.
				/// </summary>
				public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

				/// <summary>
				/// Entry point for typed navigation; for example GetAccessor().Video.Quality
				/// reaches the accessor for the Quality setting.
				/// </summary>
				public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

				public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_200_>
				{
					/// <summary>
					/// Each read constructs a new child group accessor.
					/// </summary>
					public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }

					public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }

					public GroupAccessor() { }
				}

				public class Video
				{
					public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 200)/Video";

					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					/// <summary>
					/// Holds one property per Video setting class below; a setting class added here
					/// is reachable through the group accessor only once it has a matching
					/// property.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Video>
					{
						public Accessor<Video.Format, VideoFormatQfhd> Format { get { return new Accessor<Video.Format, VideoFormatQfhd>(); } }

						public Accessor<Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<Video.YUVDepth, Third.Config.YUVDepth>(); } }

						public Accessor<Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<Video.ScalingMethod, Third.Config.ScalingMethod>(); } }

						public Accessor<Video.Quality, XavcQuality> Quality { get { return new Accessor<Video.Quality, XavcQuality>(); } }

						/// <summary>
						/// This profile's Video group includes ClosedGOP, backed by a two-entry
						/// On/Off table.
						/// </summary>
						public Accessor<Video.ClosedGOP, ToggleState> ClosedGOP { get { return new Accessor<Video.ClosedGOP, ToggleState>(); } }

						public GroupAccessor() { }
					}

					/// Video format
					public class Format
					{
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 200)/Video/Format";
						public static int SettingLevel = 100;
						/// <summary>
						/// Maps each QFHD format to its stored text, one entry per frame rate at
						/// 3840x2160.
						/// </summary>
						private static Dictionary<VideoFormatQfhd, string> _table = new Dictionary<VideoFormatQfhd, string>
						{
							{ VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
							{ VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
							{ VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
							{ VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
							{ VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" }
						};

						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Example: "3840x2160 25p" is in _table and yields _3840x2160_25p with
						/// true; "3840x2160 24p" is absent, so the result is false and key stays
						/// _3840x2160_5994p.
						/// </summary>
						public static bool TryParse(string value, out VideoFormatQfhd key)
						{
							key = VideoFormatQfhd._3840x2160_5994p;
							// Comparison is exact, so an extra space or "59.94P" makes the lookup
							// fail.
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						public static VideoFormatQfhd TypeValue
						{
							get
							{
								VideoFormatQfhd d;
								// Any stored text outside the five entries makes this getter
								// throw.
								if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
								return d;
							}
						}

						/// <summary>
						/// The written alias must equal the table text for that format, such as
						/// "3840x2160 59.94p", or TypeValue will reject it when it is read back.
						/// </summary>
						public static void SetValue(VideoFormatQfhd value) { Item.Value = EnumExtensions.ToAlias(value); }

						/// <summary>
						/// Accepts any text, including null, without checking it against _table.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<Format, VideoFormatQfhd> GetAccessor() { return new Accessor<Format, VideoFormatQfhd>(); }
					}

					/// YUV Color Depth
					public class YUVDepth
					{
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 200)/Video/YUVDepth";
						public static int SettingLevel = 100;
						private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
						{
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" }
						};

						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Example: "8" yields YUVDepth._8 and true; "8bit" yields false with key
						/// also _8, so only the return value tells success from failure.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							key = Third.Config.YUVDepth._8;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								Third.Config.YUVDepth d;
								if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
								return d;
							}
						}

						public static void SetValue(Third.Config.YUVDepth value) { Item.Value = EnumExtensions.ToAlias(value); }

						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
					}

					/// Scaling Method
					public class ScalingMethod
					{
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 200)/Video/ScalingMethod";
						public static int SettingLevel = 100;
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
						{
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" }
						};

						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Parses "Bars", "Crop" or "Stretch"; anything else returns false and
						/// leaves key at Bars.
						/// </summary>
						public static bool TryParse(string value, out Third.Config.ScalingMethod key)
						{
							key = Third.Config.ScalingMethod.Bars;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						public static Third.Config.ScalingMethod TypeValue
						{
							get
							{
								Third.Config.ScalingMethod d;
								if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
								return d;
							}
						}

						public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = EnumExtensions.ToAlias(value); }

						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
					}

					/// Quality
					public class Quality
					{
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 200)/Video/Quality";
						public static int SettingLevel = 100;
						private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>
						{
							{ XavcQuality.HiSpeed, "HiSpeed" },
							{ XavcQuality.Normal, "Normal" },
							{ XavcQuality.Fine, "Fine" }
						};

						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Example: "Normal" gives XavcQuality.Normal and true; "normal" gives
						/// false because the comparison is case-sensitive.
						/// </summary>
						public static bool TryParse(string value, out XavcQuality key)
						{
							key = XavcQuality.HiSpeed;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						public static XavcQuality TypeValue
						{
							get
							{
								XavcQuality d;
								if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
								return d;
							}
						}

						public static void SetValue(XavcQuality value) { Item.Value = EnumExtensions.ToAlias(value); }

						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<Quality, XavcQuality> GetAccessor() { return new Accessor<Quality, XavcQuality>(); }
					}

					/// Closed GOP
					public class ClosedGOP
					{
						/// <summary>
						/// Path of the ClosedGOP item, under the same Video branch as the other
						/// settings.
						/// </summary>
						public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 200)/Video/ClosedGOP";
						public static int SettingLevel = 100;
						private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
						{
							{ ToggleState.On, "On" },
							{ ToggleState.Off, "Off" }
						};

						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

						/// <summary>
						/// Example: "On" gives On and true; "on" or "true" gives false with key
						/// still On, so a failed parse looks like On unless the return value is
						/// checked.
						/// </summary>
						public static bool TryParse(string value, out ToggleState key)
						{
							key = ToggleState.On;
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						public static ToggleState TypeValue
						{
							get
							{
								ToggleState d;
								// A stored value other than "On" or "Off" makes this getter throw.
								if (!TryParse(Value, out d)) throw new InvalidOperationException("No typed value for " + Value);
								return d;
							}
						}

						/// <summary>
						/// The alias written must be "On" or "Off" for TypeValue to read it back.
						/// </summary>
						public static void SetValue(ToggleState value) { Item.Value = EnumExtensions.ToAlias(value); }

						/// <summary>
						/// Unchecked write; a value such as "Yes" is stored but later makes
						/// TypeValue throw.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }

						public static Accessor<ClosedGOP, ToggleState> GetAccessor() { return new Accessor<ClosedGOP, ToggleState>(); }
					}
				}

				public partial class Audio
				{
					/// <summary>
					/// Audio branch of this profile; the Format item below sits under this path.
					/// </summary>
					public static string Key = "R3/Compression/MXF(XAVC QFHD Long422 200)/Audio";

					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

					/// <summary>
					/// Exposes the audio Format setting as a typed accessor, built anew on each
					/// property read.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Audio>
					{
						public Accessor<Audio.Format, DefaultAudioFormat> Format { get { return new Accessor<Audio.Format, DefaultAudioFormat>(); } }

						public GroupAccessor() { }
					}

					public partial class Format
					{
						/// <summary>
						/// Reads the stored string by Key on every access, with no caching.
						/// </summary>
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

						/// <summary>
						/// Choices as reported by the store item for this setting.
						/// </summary>
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
					}
				}
			}
		}
	}
}

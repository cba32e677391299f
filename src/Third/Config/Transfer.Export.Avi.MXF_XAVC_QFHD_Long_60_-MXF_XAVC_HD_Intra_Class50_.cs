/*
 * Gives typed, static access to export settings kept in the Cytaria.Config store, with one nested
 * class per setting or group, each addressed by a slash-separated Key string. Leaf setting classes
 * read the raw string through Config.Util.GetValue(Key) and turn it into an enum by reverse lookup
 * in their private _table. They write back either the enum's ToAlias() text or a raw string
 * through the store Item. Group classes expose the store Group for their Key and a GroupAccessor
 * whose properties build child Accessor or GroupAccessor objects, so callers can walk from a group
 * down to a leaf. Nothing is cached here: every read goes to the store through the Key value
 * current at call time.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
	public partial class Transfer
	{
		public partial class Export
		{
			public partial class Avi
			{
				public partial class MXF_XAVC_QFHD_Long_60_
				{
					public partial class Video
					{
						public partial class Quality
						{
							/// <summary>
							/// Returns a new Accessor on every call, typed by this class and
							/// XavcQuality, so two calls give two distinct objects.
							/// </summary>
							public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_60_.Video.Quality, XavcQuality> GetAccessor()
							{
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_60_.Video.Quality, XavcQuality>();
							}

							public Quality() {}
							/// <summary>
							/// Public and mutable; every store lookup through this class uses
							/// whatever string it holds at the moment of the call.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 60)/Video/Quality";
							public static int SettingLevel = 100;

							/// <summary>
							/// Maps each XavcQuality member to its exact stored text; lookups
							/// search by value, so each text must stay unique or the first entry
							/// found wins.
							/// </summary>
							static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string> {
								
								{ XavcQuality.HiSpeed, "HiSpeed" },
								
								{ XavcQuality.Normal, "Normal" },
								
								{ XavcQuality.Fine, "Fine" },
								
							};
						}

						/// <summary>
						/// Leaf setting with two states, following the same read, parse and write
						/// pattern as the other leaf classes in this file.
						/// </summary>
						public class ClosedGOP
						{
							/// <summary>
							/// Raw stored string, fetched fresh on each access and not checked
							/// against _table.
							/// </summary>
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							/// <summary>
							/// Hidden from debugger windows, so showing this class in the debugger
							/// does not evaluate the store lookup below.
							/// </summary>
							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							/// <summary>
							/// Comes from the store item, a separate source from _table, which is
							/// the only list TryParse accepts.
							/// </summary>
							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							/// <summary>
							/// Reverse lookup: finds the table entry whose text equals value by
							/// ordinal, case-sensitive comparison. Example: "Off" gives
							/// ToggleState.Off and true; "off" or null gives false with key left at
							/// ToggleState.On.
							/// </summary>
							public static bool TryParse(string value, out ToggleState key)
							{
								// The out parameter must be set before any return; on failure
								// callers get this first table entry, so they must check the
								// returned bool, not the key.
								key = ToggleState.On;

								// This guard matters because FirstOrDefault on a miss yields
								// default(KeyValuePair), whose Key is the enum's zero value and
								// not necessarily a table entry.
								if (!_table.ContainsValue(value))
								{
									return false;
								}
								// After the guard above this scan always finds a match, so the
								// default pair is never used.
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Strict typed read: it throws InvalidOperationException with the raw
							/// string in the message when the stored text is missing from _table,
							/// for example a null or misspelled value.
							/// </summary>
							public static ToggleState TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}

							/// <summary>
							/// Stores the ToAlias() text; TypeValue reads it back only if that text
							/// equals the _table string for the same member.
							/// </summary>
							public static void SetValue(ToggleState value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Writes the string unchecked, so a value that TypeValue later rejects
							/// can be stored; null stays null through value?.ToString().
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							/// <summary>
							/// Gives the same accessor type that a parent GroupAccessor property
							/// would build.
							/// </summary>
							public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_60_.Video.ClosedGOP, ToggleState> GetAccessor()
							{
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_60_.Video.ClosedGOP, ToggleState>();
							}

							public ClosedGOP() {}
							/// <summary>
							/// Starts with the parent Video path; the two are separate literals, so
							/// changing one does not update the other.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 60)/Video/ClosedGOP";
							public static int SettingLevel = 100;

							/// <summary>
							/// Two entries only; "ON", "true" or "1" do not parse.
							/// </summary>
							static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> {
								
								{ ToggleState.On, "On" },
								
								{ ToggleState.Off, "Off" },
								
							};
						}
					}
					/// <summary>
					/// Group node with a single child setting, Format, reachable either directly or
					/// through GroupAccessor.
					/// </summary>
					public class Audio
					{
						/// <summary>
						/// Resolved in the store on each access using the current Key.
						/// </summary>
						public static Group Group
						{
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						/// <summary>
						/// Each call creates a new GroupAccessor; it declares no fields, so all
						/// instances expose the same children.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}

						public Audio() {}
						/// <summary>
						/// This is the prefix of Format.Key below, kept in step by hand.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 60)/Audio";

						/// <summary>
						/// The generic base is closed over the owning group class; this subclass
						/// only adds one property per child.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_60_.Audio>
						{
							/// <summary>
							/// Builds a new Accessor on every get, of the same type that
							/// Format.GetAccessor() returns.
							/// </summary>
							public Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_60_.Audio.Format, DefaultAudioFormat> Format
							{
								get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_60_.Audio.Format, DefaultAudioFormat>(); }
							}
						}

						/// <summary>
						/// Audio format setting with two choices; the default and fallback is the
						/// first table entry.
						/// </summary>
						public class Format
						{
							/// <summary>
							/// Raw text, such as "24bit16ch", before parsing.
							/// </summary>
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							/// <summary>
							/// Example: "24bit16ch" gives DefaultAudioFormat._24bit16ch; "24bit"
							/// fails and key stays _24bit8ch.
							/// </summary>
							public static bool TryParse(string value, out DefaultAudioFormat key)
							{
								key = DefaultAudioFormat._24bit8ch;

								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Throws instead of falling back when the stored text matches no table
							/// entry.
							/// </summary>
							public static DefaultAudioFormat TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}

							/// <summary>
							/// Round-trips through TypeValue only when ToAlias() gives the table
							/// text, such as "24bit8ch".
							/// </summary>
							public static void SetValue(DefaultAudioFormat value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// No validation; any text, including an empty string, goes straight to
							/// the store.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_60_.Audio.Format, DefaultAudioFormat> GetAccessor()
							{
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_QFHD_Long_60_.Audio.Format, DefaultAudioFormat>();
							}

							public Format() {}
							/// <summary>
							/// Full store path of this leaf, below the Audio group path.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long 60)/Audio/Format";
							public static int SettingLevel = 100;

							/// <summary>
							/// Entries are matched on the whole string, so "24bit8ch " with a
							/// trailing space fails.
							/// </summary>
							static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> {
								
								{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
								
								{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
								
							};
						}
					}
				}

				/// <summary>
				/// Top-level group for this preset; its GroupAccessor branches into Video and Audio
				/// group accessors, which in turn expose leaf Accessors.
				/// </summary>
				public class MXF_XAVC_HD_Intra_Class100_
				{
					/// <summary>
					/// The store Group for this preset, looked up anew on each access.
					/// </summary>
					public static Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					/// <summary>
					/// Entry point for walking this preset's settings without naming each leaf
					/// class.
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}

					public MXF_XAVC_HD_Intra_Class100_() {}
					/// <summary>
					/// Root of the Key strings of every nested class below, which repeat it as
					/// their prefix.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class100)";

					/// <summary>
					/// Adds one property per child group; each get builds a new child
					/// GroupAccessor.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_>
					{
						/// <summary>
						/// Leads to the Video group's accessors for Format, ScalingMethod and
						/// Quality.
						/// </summary>
						public Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.GroupAccessor Video
						{
							get { return new Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.GroupAccessor(); }
						}

						/// <summary>
						/// Leads to the Audio group's accessor for Format.
						/// </summary>
						public Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Audio.GroupAccessor Audio
						{
							get { return new Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Audio.GroupAccessor(); }
						}
					}

					/// <summary>
					/// Video group of this preset, holding three leaf settings.
					/// </summary>
					public class Video
					{
						public static Group Group
						{
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						/// <summary>
						/// Returns a new accessor for the three video settings.
						/// </summary>
						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}

						public Video() {}
						public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class100)/Video";

						/// <summary>
						/// Each property builds a new Accessor typed by the leaf class and its
						/// enum.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video>
						{
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.Format, VideoFormatHd720> Format
							{
								get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.Format, VideoFormatHd720>(); }
							}
							/// <summary>
							/// The enum is written fully qualified because the simple name here
							/// would resolve to the leaf class of the same name.
							/// </summary>
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
							{
								get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
							}
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.Quality, XavcQuality> Quality
							{
								get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.Quality, XavcQuality>(); }
							}
						}

						/// <summary>
						/// Video format setting with nine choices, mapped by the table at its end.
						/// </summary>
						public class Format
						{
							/// <summary>
							/// Holds display text such as "1920x1080 59.94p", space and decimal
							/// point included.
							/// </summary>
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							/// <summary>
							/// Example: "1280x720 50p" gives VideoFormatHd720._1280x720_50p and
							/// true; "1920x1080 59.94 p" fails on the extra space.
							/// </summary>
							public static bool TryParse(string value, out VideoFormatHd720 key)
							{
								// Fallback on failure is the first table entry, _1920x1080_5994p.
								key = VideoFormatHd720._1920x1080_5994p;

								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Parses the current store text on every access and throws on an
							/// unknown format string.
							/// </summary>
							public static VideoFormatHd720 TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}

							/// <summary>
							/// A later TypeValue succeeds only if ToAlias() yields the matching
							/// table text.
							/// </summary>
							public static void SetValue(VideoFormatHd720 value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Stores the text as is; a format outside the table is accepted here
							/// but rejected by TypeValue.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.Format, VideoFormatHd720> GetAccessor()
							{
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.Format, VideoFormatHd720>();
							}

							public Format() {}
							/// <summary>
							/// Path under this preset's Video group.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class100)/Video/Format";
							public static int SettingLevel = 100;

							/// <summary>
							/// Nine entries; every text is unique, which the reverse lookup in
							/// TryParse relies on.
							/// </summary>
							static Dictionary<VideoFormatHd720, string> _table = new Dictionary<VideoFormatHd720, string> {
								
								{ VideoFormatHd720._1920x1080_5994p, "1920x1080 59.94p" },
								
								{ VideoFormatHd720._1920x1080_50p, "1920x1080 50p" },
								
								{ VideoFormatHd720._1920x1080_2997p, "1920x1080 29.97p" },
								
								{ VideoFormatHd720._1920x1080_25p, "1920x1080 25p" },
								
								{ VideoFormatHd720._1920x1080_2398p, "1920x1080 23.98p" },
								
								{ VideoFormatHd720._1920x1080_5994i, "1920x1080 59.94i" },
								
								{ VideoFormatHd720._1920x1080_50i, "1920x1080 50i" },
								
								{ VideoFormatHd720._1280x720_5994p, "1280x720 59.94p" },
								
								{ VideoFormatHd720._1280x720_50p, "1280x720 50p" },
								
							};
						}

						/// <summary>
						/// Inside this class the simple name ScalingMethod means the class itself,
						/// so the enum is written as Third.Config.ScalingMethod throughout.
						/// </summary>
						public class ScalingMethod
						{
							/// <summary>
							/// Raw stored text, expected to be "Bars", "Crop" or "Stretch".
							/// </summary>
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							/// <summary>
							/// Example: "Crop" gives ScalingMethod.Crop; "crop" fails because
							/// matching is case-sensitive.
							/// </summary>
							public static bool TryParse(string value, out Third.Config.ScalingMethod key)
							{
								// Bars is the fallback left in key whenever parsing fails.
								key = Third.Config.ScalingMethod.Bars;

								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Throws InvalidOperationException when the stored text is none of the
							/// three table strings.
							/// </summary>
							public static Third.Config.ScalingMethod TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}

							/// <summary>
							/// Writes the enum's alias text through the store Item.
							/// </summary>
							public static void SetValue(Third.Config.ScalingMethod value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Accepts any text, even one outside the three choices, without
							/// checking.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
							{
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.ScalingMethod, Third.Config.ScalingMethod>();
							}

							public ScalingMethod() {}
							/// <summary>
							/// Full path of this leaf under the Video group.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class100)/Video/ScalingMethod";
							public static int SettingLevel = 100;

							/// <summary>
							/// Three entries; enum and stored text share the same spelling here.
							/// </summary>
							static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string> {
								
								{ Third.Config.ScalingMethod.Bars, "Bars" },
								
								{ Third.Config.ScalingMethod.Crop, "Crop" },
								
								{ Third.Config.ScalingMethod.Stretch, "Stretch" },
								
							};
						}

						/// <summary>
						/// Quality setting of this preset; its table has the same three entries as
						/// the other Quality classes but is a separate copy.
						/// </summary>
						public class Quality
						{
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							/// <summary>
							/// Example: "Fine" gives XavcQuality.Fine; "fine" fails and key stays
							/// HiSpeed.
							/// </summary>
							public static bool TryParse(string value, out XavcQuality key)
							{
								key = XavcQuality.HiSpeed;

								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Strict read of the stored quality; throws when the text is not one
							/// of the three table strings.
							/// </summary>
							public static XavcQuality TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}

							/// <summary>
							/// Stores ToAlias() text; TypeValue parses it back only if it matches
							/// the table.
							/// </summary>
							public static void SetValue(XavcQuality value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Unchecked write of the raw text.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.Quality, XavcQuality> GetAccessor()
							{
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Video.Quality, XavcQuality>();
							}

							public Quality() {}
							/// <summary>
							/// Path of this leaf under the Class100 Video group.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class100)/Video/Quality";
							public static int SettingLevel = 100;

							/// <summary>
							/// Order here decides the TryParse fallback: the first entry, HiSpeed.
							/// </summary>
							static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string> {
								
								{ XavcQuality.HiSpeed, "HiSpeed" },
								
								{ XavcQuality.Normal, "Normal" },
								
								{ XavcQuality.Fine, "Fine" },
								
							};
						}
					}
					/// <summary>
					/// Audio group of this preset, with one Format leaf.
					/// </summary>
					public class Audio
					{
						/// <summary>
						/// Store Group for the Audio path, fetched on each access.
						/// </summary>
						public static Group Group
						{
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}

						public Audio() {}
						/// <summary>
						/// Prefix of the Audio Format key below.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class100)/Audio";

						/// <summary>
						/// Exposes the single Format accessor.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Audio>
						{
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Audio.Format, DefaultAudioFormat> Format
							{
								get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Audio.Format, DefaultAudioFormat>(); }
							}
						}

						/// <summary>
						/// Same two audio choices as the QFHD audio Format, stored under this
						/// preset's own path.
						/// </summary>
						public class Format
						{
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							/// <summary>
							/// Example: "24bit8ch" gives _24bit8ch and true; unknown text returns
							/// false with the same _24bit8ch in key.
							/// </summary>
							public static bool TryParse(string value, out DefaultAudioFormat key)
							{
								key = DefaultAudioFormat._24bit8ch;

								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Only the bool from TryParse tells success apart, so this throws
							/// instead of returning the fallback.
							/// </summary>
							public static DefaultAudioFormat TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}

							/// <summary>
							/// Writes the alias text of the chosen format.
							/// </summary>
							public static void SetValue(DefaultAudioFormat value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Writes without matching against the table.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Audio.Format, DefaultAudioFormat> GetAccessor()
							{
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class100_.Audio.Format, DefaultAudioFormat>();
							}

							public Format() {}
							/// <summary>
							/// Distinct from the QFHD audio path, so the two presets keep separate
							/// values.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class100)/Audio/Format";
							public static int SettingLevel = 100;

							/// <summary>
							/// Two entries, compared by exact text.
							/// </summary>
							static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> {
								
								{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
								
								{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
								
							};
						}
					}
				}

				public partial class MXF_XAVC_HD_Intra_Class50_
				{
					/// <summary>
					/// Group node for this preset, resolved from the store on each access.
					/// </summary>
					public static Group Group
					{
						get { return Cytaria.Config.Config.Util.GetGroup(Key); }
					}

					/// <summary>
					/// Starts a walk through this preset's Video and Audio accessors.
					/// </summary>
					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}

					public MXF_XAVC_HD_Intra_Class50_() {}
					/// <summary>
					/// Prefix shared by every Key in the nested classes of this preset.
					/// </summary>
					public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class50)";

					/// <summary>
					/// Each property builds a new child GroupAccessor.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_>
					{
						/// <summary>
						/// Leads to Format, ScalingMethod and Quality accessors of this preset's
						/// Video group.
						/// </summary>
						public Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.GroupAccessor Video
						{
							get { return new Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.GroupAccessor(); }
						}

						/// <summary>
						/// Leads to this preset's Audio group accessors.
						/// </summary>
						public Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Audio.GroupAccessor Audio
						{
							get { return new Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Audio.GroupAccessor(); }
						}
					}

					public partial class Video
					{
						/// <summary>
						/// The store Group for this Video path.
						/// </summary>
						public static Group Group
						{
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}

						public static GroupAccessor GetAccessor()
						{
							return new GroupAccessor();
						}

						public Video() {}
						/// <summary>
						/// Parent path of the Format, ScalingMethod and Quality keys below.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class50)/Video";

						/// <summary>
						/// Three properties, each returning a new typed Accessor.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video>
						{
							/// <summary>
							/// Typed by VideoFormatHd1440, whose table lists five formats.
							/// </summary>
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.Format, VideoFormatHd1440> Format
							{
								get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.Format, VideoFormatHd1440>(); }
							}
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
							{
								get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
							}
							public Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.Quality, XavcQuality> Quality
							{
								get { return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.Quality, XavcQuality>(); }
							}
						}

						/// <summary>
						/// Video format setting with five choices.
						/// </summary>
						public class Format
						{
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							/// <summary>
							/// Example: "1440x1080 25p" gives _1440x1080_25p; "1440x1080 25P" fails
							/// on the capital P.
							/// </summary>
							public static bool TryParse(string value, out VideoFormatHd1440 key)
							{
								// Fallback left in key on failure is the first table entry,
								// _1440x1080_5994i.
								key = VideoFormatHd1440._1440x1080_5994i;

								if (!_table.ContainsValue(value))
								{
									return false;
								}
								key = _table.FirstOrDefault(s => s.Value == value).Key;
								return true;
							}

							/// <summary>
							/// Throws when the stored text is not among the five table strings.
							/// </summary>
							public static VideoFormatHd1440 TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}

							/// <summary>
							/// Round-trips only if ToAlias() yields the same text the table holds.
							/// </summary>
							public static void SetValue(VideoFormatHd1440 value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Any string is stored unchecked.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.Format, VideoFormatHd1440> GetAccessor()
							{
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.Format, VideoFormatHd1440>();
							}

							public Format() {}
							/// <summary>
							/// Path of this format leaf under the Class50 Video group.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class50)/Video/Format";
							public static int SettingLevel = 100;

							/// <summary>
							/// Five entries, each text unique so that the reverse lookup is
							/// unambiguous.
							/// </summary>
							static Dictionary<VideoFormatHd1440, string> _table = new Dictionary<VideoFormatHd1440, string> {
								
								{ VideoFormatHd1440._1440x1080_5994i, "1440x1080 59.94i" },
								
								{ VideoFormatHd1440._1440x1080_2997p, "1440x1080 29.97p" },
								
								{ VideoFormatHd1440._1440x1080_50i, "1440x1080 50i" },
								
								{ VideoFormatHd1440._1440x1080_25p, "1440x1080 25p" },
								
								{ VideoFormatHd1440._1440x1080_2398p, "1440x1080 23.98p" },
								
							};
						}

						/// <summary>
						/// Same three scaling choices as the Class100 version but stored under this
						/// preset's own path.
						/// </summary>
						public class ScalingMethod
						{
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}

							[DebuggerBrowsable(DebuggerBrowsableState.Never)]
							public static Item Item
							{
								get { return Cytaria.Config.Config.Util.GetItem(Key); }
							}

							public static IEnumerable<string> Candidates
							{
								get { return Item.Candidates; }
							}

							/// <summary>
							/// "Stretch" gives ScalingMethod.Stretch; text outside the table
							/// returns false with Bars in key.
							/// </summary>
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

							/// <summary>
							/// Throws InvalidOperationException on text outside the table.
							/// </summary>
							public static Third.Config.ScalingMethod TypeValue
							{
								get
								{
									if (!TryParse(Value, out var result))
									{
										throw new InvalidOperationException("No typed value for " + Value);
									}
									return result;
								}
							}

							/// <summary>
							/// Writes the enum's alias text.
							/// </summary>
							public static void SetValue(Third.Config.ScalingMethod value)
							{
								Item.Value = value.ToAlias();
							}

							/// <summary>
							/// Writes the raw text unchecked.
							/// </summary>
							public static void SetValue(string value)
							{
								Item.Value = value?.ToString();
							}

							public static Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
							{
								return new Accessor<Transfer.Export.Avi.MXF_XAVC_HD_Intra_Class50_.Video.ScalingMethod, Third.Config.ScalingMethod>();
							}

							public ScalingMethod() {}
							/// <summary>
							/// Scaling path under this preset's Video group.
							/// </summary>
							public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class50)/Video/ScalingMethod";
							public static int SettingLevel = 100;

							/// <summary>
							/// Order sets the fallback: Bars comes first.
							/// </summary>
							static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string> {
								
								{ Third.Config.ScalingMethod.Bars, "Bars" },
								
								{ Third.Config.ScalingMethod.Crop, "Crop" },
								
								{ Third.Config.ScalingMethod.Stretch, "Stretch" },
								
							};
						}

						public partial class Quality
						{
							/// <summary>
							/// Raw stored quality text for this preset, read from the store on each
							/// access by Key.
							/// </summary>
							public static string Value
							{
								get { return Cytaria.Config.Config.Util.GetValue(Key); }
							}
						}
					}
				}
			}

		} // Export 
	} // Transfer 
}

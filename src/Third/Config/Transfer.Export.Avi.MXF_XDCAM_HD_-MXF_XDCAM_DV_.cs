/*
 * Binds the export settings for MXF XDCAM HD, IMX and DV output to string-valued entries in the
 * Cytaria configuration store, using one nested class with static members per group or setting.
 * Each setting class holds a slash-separated Key and fetches its Item and current Value from
 * Cytaria.Config.Config.Util on every access. Most setting classes also keep a private table that
 * maps enum members to the exact strings held in the store. Reading runs from Value through
 * TryParse, which reverse-looks-up the string in that table, to TypeValue, which returns the enum
 * or throws; writing goes through SetValue, which stores either an enum alias or a raw string.
 * Group classes expose the store Group for their Key and a GroupAccessor whose properties hand out
 * fresh Accessor objects for child groups and settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class Transfer
	{
	public partial class Export
	{			
		public partial class Avi
		{
			public partial class MXF_XDCAM_HD_
			{
				public partial class Video
				{			
					/// <summary>
					/// HiSpeed/Normal/Fine/SuperFine
					/// </summary>
					public partial class Quality
					{
						/// <summary>
						/// Four entries, one per quality level, each string spelled exactly as the
						/// enum member name.
						/// </summary>
						static Dictionary<MpegQuality, string> _table = new Dictionary<MpegQuality, string> {
							{ MpegQuality.HiSpeed, "HiSpeed" },
							{ MpegQuality.Normal, "Normal" },
							{ MpegQuality.Fine, "Fine" },
							{ MpegQuality.SuperFine, "SuperFine" },
						};
						/// <summary>
						/// Set to 100 here, as in every setting class of this file; it is a public,
						/// mutable static field, so assigning it changes the value for every user
						/// of this class.
						/// </summary>
						public static int SettingLevel = 100;
						/// <summary>MpegQuality へ.</summary>
						public static MpegQuality TypeValue {
							// Converts the stored string to the enum afresh on each read; nothing
							// is cached in this class.
							get {
								MpegQuality ret;
								// An unrecognised string raises InvalidOperationException naming
								// the offending value, instead of silently returning a default
								// member.
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);

								return ret;
							}
						}
						/// <summary>
						/// Stores the alias from EnumExtensions.ToAlias, not a string from the
						/// table, so reading it back through TypeValue works only when that alias
						/// is one of the accepted strings.
						/// </summary>
						public static void SetValue(MpegQuality value) { Item.Value = EnumExtensions.ToAlias(value); }
						public static void SetValue(string value) { Item.Value = value; }
						public static Accessor<Quality, MpegQuality> GetAccessor() { return new Accessor<Quality, MpegQuality>(); }
						/// <summary>
						/// Path of this setting in the store; the class name MXF_XDCAM_HD_ stands
						/// for the segment "MXF(XDCAM HD)" because C# identifiers cannot hold
						/// parentheses or spaces. Key is a public, non-readonly field, so
						/// reassigning it redirects every lookup that reads it.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD)/Video/Quality";
					}
					/// <summary>
					/// On=Closed GOP/Off=Open GOP.
					/// </summary>
					public class ClosedGOP
					{
						public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD)/Video/ClosedGOP";
						/// <summary>
						/// Comes from the store item, not from the enum table below, so the two
						/// lists are not tied together by this code.
						/// </summary>
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>表からキーを検索する.</summary>
						public static bool TryParse(string value, out ToggleState key) {
							// An out parameter must be assigned on every path, so it starts at the
							// enum default and keeps that value when false is returned.
							key = default(ToggleState);
							// Membership is checked first because FirstOrDefault on a missing
							// value yields a default pair whose Key is the enum default, which
							// would be indistinguishable from a real entry with that key. With no
							// null values in the table, null input returns false here.
							if (!_table.ContainsValue(value)) return false;
							// Reverse lookup by value; string == is ordinal and case-sensitive, so
							// "On" maps to ToggleState.On, while "on" has already been rejected by
							// the check above.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						/// <summary>
						/// Example: a stored "Off" gives ToggleState.Off; a stored "Closed" fails
						/// TryParse and throws with the message "No typed value for Closed".
						/// </summary>
						public static ToggleState TypeValue {
							get {
								ToggleState ret;
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);

								return ret;
							}
						}
						public static int SettingLevel = 100;
						public static void SetValue(ToggleState value) { Item.Value = EnumExtensions.ToAlias(value); }
						/// <summary>
						/// Writes the text unchecked, so SetValue("on") is accepted here, but a
						/// later TypeValue throws because only "On" and "Off" parse.
						/// </summary>
						public static void SetValue(string value) { Item.Value = value; }
						public static Accessor<ClosedGOP, ToggleState> GetAccessor() { return new Accessor<ClosedGOP, ToggleState>(); }
						/// <summary>
						/// Reads the raw string from the store by Key on each call; this is the
						/// input that TypeValue passes to TryParse.
						/// </summary>
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						/// <summary>
						/// Declared after the members that use it; static field initializers run
						/// before the class's statics are first used, so the table is filled before
						/// TryParse reads it.
						/// </summary>
						static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
						{
							{ ToggleState.On, "On" },
							{ ToggleState.Off, "Off" }
						};
						/// <summary>
						/// Hidden from debugger variable windows, so inspecting the class does not
						/// run the store lookup inside this getter.
						/// </summary>
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					}
				}			
				/// <summary>
				/// HD audio group; Format is the only setting beneath it.
				/// </summary>
				public class Audio
				{
					public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD)/Audio";
					/// <summary>
					/// Fetches the store group for Key on every read; the class holds no reference
					/// to it.
					/// </summary>
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
					/// <summary>
					/// Typed entry point for the group: each property getter builds a new Accessor,
					/// so two reads return distinct objects.
					/// </summary>
					public class GroupAccessor : global::Third.Config.GroupAccessor<Audio>
					{
						public Accessor<Format, RecordMxfXdcamHdAudioFormat> Format { get { return new Accessor<Format, RecordMxfXdcamHdAudioFormat>(); } }
					}
					/// <summary>
					/// AudioFormatは16Bit2chか16Bit4chしか対応していない
					/// </summary>
					public class Format
					{
						public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD)/Audio/Format";
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>表からキーを検索する.</summary>
						public static bool TryParse(string value, out RecordMxfXdcamHdAudioFormat key) {
							key = default(RecordMxfXdcamHdAudioFormat);
							// Only "16bit2ch" and "16bit4ch" pass here; an empty string, or
							// "24bit4ch", which the IMX audio table accepts, returns false.
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static RecordMxfXdcamHdAudioFormat TypeValue {
							get {
								RecordMxfXdcamHdAudioFormat ret;
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);

								return ret;
							}
						}
						public static int SettingLevel = 100;
						/// <summary>
						/// The enum overload goes through ToAlias, while the string overload below
						/// bypasses it and stores the text as given.
						/// </summary>
						public static void SetValue(RecordMxfXdcamHdAudioFormat value) { Item.Value = EnumExtensions.ToAlias(value); }
						public static void SetValue(string value) { Item.Value = value; }
						public static Accessor<Format, RecordMxfXdcamHdAudioFormat> GetAccessor() { return new Accessor<Format, RecordMxfXdcamHdAudioFormat>(); }
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						/// <summary>
						/// Two formats, matching the summary above; the IMX audio table further
						/// down uses a different enum and different strings.
						/// </summary>
						static Dictionary<RecordMxfXdcamHdAudioFormat, string> _table = new Dictionary<RecordMxfXdcamHdAudioFormat, string>
						{
							{ RecordMxfXdcamHdAudioFormat._16bit2ch, "16bit2ch" },
							{ RecordMxfXdcamHdAudioFormat._16bit4ch, "16bit4ch" }
						};
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					}
				}
			}
			/// <summary>
			/// IMX export group, the root of its own Video and Audio subtrees under
			/// "Transfer/Export/Avi/MXF(XDCAM IMX)".
			/// </summary>
			public class MXF_XDCAM_IMX_
			{
				public static string Key = "Transfer/Export/Avi/MXF(XDCAM IMX)";
				public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
				/// <summary>
				/// Navigation from the IMX group down to its Video and Audio group accessors, each
				/// created anew on every property read.
				/// </summary>
				public class GroupAccessor : global::Third.Config.GroupAccessor<MXF_XDCAM_IMX_>
				{
					public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
					public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
				}
				public class Video
				{
					public static string Key = "Transfer/Export/Avi/MXF(XDCAM IMX)/Video";
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
					public class GroupAccessor : global::Third.Config.GroupAccessor<Video>
					{
						/// <summary>
						/// One accessor per IMX video setting: Format, ScalingMethod and Bitrate;
						/// the second type argument is the enum each one converts to.
						/// </summary>
						public Accessor<Format, RecordMxfXdcamImxVideoProfile> Format { get { return new Accessor<Format, RecordMxfXdcamImxVideoProfile>(); } }
						/// <summary>
						/// Third.Config.ScalingMethod is written in full because the nested class
						/// of the same name would otherwise hide the shared enum inside this scope.
						/// </summary>
						public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
						public Accessor<Bitrate, RecordMxfXdcamImxBitrate> Bitrate { get { return new Accessor<Bitrate, RecordMxfXdcamImxBitrate>(); } }
					}
					public class Format
					{
						public static string Key = "Transfer/Export/Avi/MXF(XDCAM IMX)/Video/Format";
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>表からキーを検索する.</summary>
						public static bool TryParse(string value, out RecordMxfXdcamImxVideoProfile key) {
							key = default(RecordMxfXdcamImxVideoProfile);
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static RecordMxfXdcamImxVideoProfile TypeValue {
							get {
								RecordMxfXdcamImxVideoProfile ret;
								// Throws on a stored profile string that is missing or not in the
								// table below, so callers that can meet unknown text should use
								// TryParse(Value, ...) directly.
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);

								return ret;
							}
						}
						public static int SettingLevel = 100;
						public static void SetValue(RecordMxfXdcamImxVideoProfile value) { Item.Value = EnumExtensions.ToAlias(value); }
						public static void SetValue(string value) { Item.Value = value; }
						public static Accessor<Format, RecordMxfXdcamImxVideoProfile> GetAccessor() { return new Accessor<Format, RecordMxfXdcamImxVideoProfile>(); }
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						/// <summary>
						/// Profile strings include a space and a dot, as in "720x486 59.94i";
						/// TryParse needs that exact text, so "720x486 5994i" fails.
						/// </summary>
						static Dictionary<RecordMxfXdcamImxVideoProfile, string> _table = new Dictionary<RecordMxfXdcamImxVideoProfile, string>
						{
							{ RecordMxfXdcamImxVideoProfile._720x486_5994i, "720x486 59.94i" },
							{ RecordMxfXdcamImxVideoProfile._720x576_50i, "720x576 50i" }
						};
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					}
					/// <summary>
					/// Bars/Crop/Stretch only.
					/// </summary>
					public class ScalingMethod
					{
						/// <summary>
						/// Same leaf name as the DV ScalingMethod setting, but a separate key path,
						/// so the two are stored independently.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(XDCAM IMX)/Video/ScalingMethod";
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>表からキーを検索する.</summary>
						public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
							key = default(Third.Config.ScalingMethod);
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.ScalingMethod TypeValue {
							get {
								Third.Config.ScalingMethod ret;
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);

								return ret;
							}
						}
						public static int SettingLevel = 100;
						public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = EnumExtensions.ToAlias(value); }
						public static void SetValue(string value) { Item.Value = value; }
						public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						/// <summary>
						/// Only Bars, Crop and Stretch have strings here, so TypeValue can return
						/// no other member of the shared ScalingMethod enum.
						/// </summary>
						static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
						{
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" }
						};
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					}
					public class Bitrate
					{
						/// <summary>
						/// Stored as a bare number string; see the table below for the accepted
						/// values.
						/// </summary>
						public static string Key = "Transfer/Export/Avi/MXF(XDCAM IMX)/Video/Bitrate";
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>表からキーを検索する.</summary>
						public static bool TryParse(string value, out RecordMxfXdcamImxBitrate key) {
							key = default(RecordMxfXdcamImxBitrate);
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static RecordMxfXdcamImxBitrate TypeValue {
							get {
								RecordMxfXdcamImxBitrate ret;
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);

								return ret;
							}
						}
						public static int SettingLevel = 100;
						public static void SetValue(RecordMxfXdcamImxBitrate value) { Item.Value = EnumExtensions.ToAlias(value); }
						public static void SetValue(string value) { Item.Value = value; }
						public static Accessor<Bitrate, RecordMxfXdcamImxBitrate> GetAccessor() { return new Accessor<Bitrate, RecordMxfXdcamImxBitrate>(); }
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						/// <summary>
						/// Enum members carry a leading underscore because identifiers cannot begin
						/// with a digit; the stored strings are the bare numbers, so "40" parses to
						/// _40 while "40 Mbps" does not.
						/// </summary>
						static Dictionary<RecordMxfXdcamImxBitrate, string> _table = new Dictionary<RecordMxfXdcamImxBitrate, string>
						{
							{ RecordMxfXdcamImxBitrate._30, "30" },
							{ RecordMxfXdcamImxBitrate._40, "40" },
							{ RecordMxfXdcamImxBitrate._50, "50" }
						};
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					}
				}
				/// <summary>
				/// IMX audio group; like the HD audio group, it exposes only a Format setting.
				/// </summary>
				public class Audio
				{
					public static string Key = "Transfer/Export/Avi/MXF(XDCAM IMX)/Audio";
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
					public class GroupAccessor : global::Third.Config.GroupAccessor<Audio>
					{
						/// <summary>
						/// Typed as RecordMxfXdcamImxAudioFormat, a different enum from the HD
						/// audio Format accessor, so the two cannot be swapped.
						/// </summary>
						public Accessor<Format, RecordMxfXdcamImxAudioFormat> Format { get { return new Accessor<Format, RecordMxfXdcamImxAudioFormat>(); } }
					}
					public class Format
					{
						public static string Key = "Transfer/Export/Avi/MXF(XDCAM IMX)/Audio/Format";
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>表からキーを検索する.</summary>
						public static bool TryParse(string value, out RecordMxfXdcamImxAudioFormat key) {
							key = default(RecordMxfXdcamImxAudioFormat);
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static RecordMxfXdcamImxAudioFormat TypeValue {
							get {
								RecordMxfXdcamImxAudioFormat ret;
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);

								return ret;
							}
						}
						public static int SettingLevel = 100;
						public static void SetValue(RecordMxfXdcamImxAudioFormat value) { Item.Value = EnumExtensions.ToAlias(value); }
						public static void SetValue(string value) { Item.Value = value; }
						public static Accessor<Format, RecordMxfXdcamImxAudioFormat> GetAccessor() { return new Accessor<Format, RecordMxfXdcamImxAudioFormat>(); }
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						/// <summary>
						/// Unlike the HD table, IMX audio accepts "16bit8ch" and "24bit4ch";
						/// "16bit2ch" fails TryParse here.
						/// </summary>
						static Dictionary<RecordMxfXdcamImxAudioFormat, string> _table = new Dictionary<RecordMxfXdcamImxAudioFormat, string>
						{
							{ RecordMxfXdcamImxAudioFormat._16bit8ch, "16bit8ch" },
							{ RecordMxfXdcamImxAudioFormat._24bit4ch, "24bit4ch" }
						};
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					}
				}
			}
			public partial class MXF_XDCAM_DV_
			{
				/// <summary>
				/// DV export group, built like the IMX group, with Video and Audio children under
				/// "Transfer/Export/Avi/MXF(XDCAM DV)".
				/// </summary>
				public static string Key = "Transfer/Export/Avi/MXF(XDCAM DV)";
				public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
				/// <summary>
				/// Hands out fresh Video and Audio group accessors on each property read.
				/// </summary>
				public class GroupAccessor : global::Third.Config.GroupAccessor<MXF_XDCAM_DV_>
				{
					public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
					public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
				}
				public class Video
				{
					public static string Key = "Transfer/Export/Avi/MXF(XDCAM DV)/Video";
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
					public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
					public class GroupAccessor : global::Third.Config.GroupAccessor<Video>
					{
						/// <summary>
						/// DV video exposes Format and ScalingMethod, with no Bitrate accessor,
						/// unlike IMX video.
						/// </summary>
						public Accessor<Format, MxfXdcamDvVideoProfile> Format { get { return new Accessor<Format, MxfXdcamDvVideoProfile>(); } }
						public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
					}
					/// <summary>
					/// Uses MxfXdcamDvVideoProfile, whose name lacks the Record prefix the IMX and
					/// HD enums carry.
					/// </summary>
					public class Format
					{
						public static string Key = "Transfer/Export/Avi/MXF(XDCAM DV)/Video/Format";
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>表からキーを検索する.</summary>
						public static bool TryParse(string value, out MxfXdcamDvVideoProfile key) {
							key = default(MxfXdcamDvVideoProfile);
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static MxfXdcamDvVideoProfile TypeValue {
							get {
								MxfXdcamDvVideoProfile ret;
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);

								return ret;
							}
						}
						public static int SettingLevel = 100;
						public static void SetValue(MxfXdcamDvVideoProfile value) { Item.Value = EnumExtensions.ToAlias(value); }
						public static void SetValue(string value) { Item.Value = value; }
						public static Accessor<Format, MxfXdcamDvVideoProfile> GetAccessor() { return new Accessor<Format, MxfXdcamDvVideoProfile>(); }
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						/// <summary>
						/// The DV 59.94i profile string is "720x480 59.94i", while the IMX table
						/// uses "720x486 59.94i", so a string valid for one Format setting fails
						/// TryParse on the other.
						/// </summary>
						static Dictionary<MxfXdcamDvVideoProfile, string> _table = new Dictionary<MxfXdcamDvVideoProfile, string>
						{
							{ MxfXdcamDvVideoProfile._720x480_5994i, "720x480 59.94i" },
							{ MxfXdcamDvVideoProfile._720x576_50i, "720x576 50i" }
						};
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					}
					public class ScalingMethod
					{
						public static string Key = "Transfer/Export/Avi/MXF(XDCAM DV)/Video/ScalingMethod";
						public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
						/// <summary>表からキーを検索する.</summary>
						public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
							key = default(Third.Config.ScalingMethod);
							if (!_table.ContainsValue(value)) return false;
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}
						public static Third.Config.ScalingMethod TypeValue {
							get {
								Third.Config.ScalingMethod ret;
								if (!TryParse(Value, out ret))
									throw new InvalidOperationException("No typed value for " + Value);

								return ret;
							}
						}
						public static int SettingLevel = 100;
						public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = EnumExtensions.ToAlias(value); }
						public static void SetValue(string value) { Item.Value = value; }
						public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
						public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
						/// <summary>
						/// Same three entries as the IMX ScalingMethod table, but a separate
						/// dictionary, so editing one does not change the other.
						/// </summary>
						static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>
						{
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" }
						};
						[DebuggerBrowsable(DebuggerBrowsableState.Never)]
						public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
					}
				}
				public partial class Audio
				{
					/// <summary>
					/// Looks up the store group by this Audio class's Key on every read, the same
					/// pattern as the other group classes.
					/// </summary>
					public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
				}
			}
		}
	}
	}
}

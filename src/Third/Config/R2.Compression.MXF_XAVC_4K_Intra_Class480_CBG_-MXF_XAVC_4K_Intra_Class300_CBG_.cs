/*
 * Exposes the settings of several XAVC 4K Intra MXF compression profiles as static nested classes,
 * each bound by a slash-separated Key string to an entry held by Cytaria.Config.Config.Util. Group
 * classes fetch their Group by Key and hand out GroupAccessor objects whose properties build
 * accessors for child groups and settings, so a caller can walk from profile to Video or Audio to
 * a single setting. Each leaf setting reads its raw text through Value, converts it to an enum by
 * a reverse lookup in a private _table, and writes it back either as raw text or as the enum's
 * ToAlias text. Nothing is cached here: every Value, Item, Group and accessor call goes back to
 * Util or constructs a new object. The leaf classes repeat one pattern and differ mainly in Key,
 * enum type and table contents.
 */
#pragma warning disable 1591 // It does not need documentation.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config {
public partial class R2 {
	public partial class Compression {
		public partial class MXF_XAVC_4K_Intra_Class480_CBG_ {
			public partial class Video {
				public partial class YUVDepth {
					/// <summary>
					/// 値を取得します
					/// </summary>
					public static string Value {
						get {
							// The lookup goes through the Key field on every access. Key is a
							// public, non-readonly static, so reassigning it redirects Value,
							// Item, Candidates, TypeValue and both SetValue overloads of this
							// class at once.
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}
					
					/// <summary>
					/// アイテムを取得します
					/// </summary>
					public static Item Item {
						get {
							// Fetches the Item again on each call. Candidates and both SetValue
							// overloads go through this getter, so each of them makes its own
							// GetItem lookup.
							var item = Cytaria.Config.Config.Util.GetItem(Key);
			
							return item;
						}
					}
					
					/// <summary>
					/// 選択できる値の列挙を取得します
					/// </summary>
					public static IEnumerable<string> Candidates {
						get {
							// The candidate list comes from the Item, not from _table, and this
							// code does not tie the two together. Only _table decides which text
							// TypeValue can convert.
							return Item.Candidates;
						}
					}

					/// <summary>
					/// 値がパースできるかどうかを判断します
					/// </summary>
					public static bool TryParse(string value, out Third.Config.YUVDepth key) {
						// The out value is preset to the first table member, so a false return
						// still leaves _8 in key. Callers must check the returned bool, not the
						// key.
						key = Third.Config.YUVDepth._8;
						// Matching uses exact, case-sensitive string equality on the table values.
						// "10" is accepted, while " 10", "10bit" or null all return false without
						// throwing.
						if (!_table.ContainsValue(value)) {
							return false;
						};
						// This is a reverse lookup by value. For "10", the scan passes the "8"
						// pair, stops at the "10" pair and yields YUVDepth._10. The containment
						// check above guarantees a match, so the default pair is never returned
						// here.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					
					/// <summary>
					/// Maps each enum member to the exact text accepted on read. Its strings must
					/// stay unique, otherwise the reverse lookup would silently take whichever pair
					/// enumerates first.
					/// </summary>
					private static Dictionary<Third.Config.YUVDepth, string> _table = new  Dictionary<Third.Config.YUVDepth, string>() {
						{ Third.Config.YUVDepth._8, "8" },
						{ Third.Config.YUVDepth._10, "10" },
					};
					
					/// <summary>
					/// 値を現在の型で取得します
					/// </summary>
					public static Third.Config.YUVDepth TypeValue {
						get {
							Third.Config.YUVDepth ret;
							// Converts the stored text with TryParse. Text outside the table, such
							// as "12", raises InvalidOperationException rather than yielding the
							// preset _8.
							if (!TryParse(Value, out ret)) {
								// Building the message reads Value a second time, so the text
								// shown is whatever Util returns on that second call.
								throw new InvalidOperationException("No typed value for "+Value);
							}
							return ret;
						}
					}
					
					/// <summary>
					/// 値を現在の型でセットします
					/// </summary>
					/// <param name="value"/>
					public static void SetValue(Third.Config.YUVDepth value) {
						// Stores the enum's ToAlias text. Reading it back through TypeValue works
						// only when that text equals the _table string for the same member.
						Item.Value = value.ToAlias();
					}
					
					/// <summary>
					/// 値を文字列でセットします
					/// </summary>
					public static void SetValue(string value) {
						// The text is stored unchecked against _table or Candidates. Anything that
						// is not an exact table string makes later TypeValue reads throw.
						Item.Value = value;
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public static Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() {
						// Builds a new Accessor on every call. Its type arguments pair this
						// setting class with the YUVDepth enum it converts to.
						return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Video.YUVDepth, Third.Config.YUVDepth>();
					}
					
					/// <summary>
					/// キー
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/YUVDepth";
					
					/// <summary>
					/// Level
					/// </summary>
					public static int SettingLevel = 100;
				}
			} 
		}
	}
}
} // namespace Third.Config
namespace Third.Config {
public partial class R2 {
	public partial class Compression {
		public partial class MXF_XAVC_4K_Intra_Class480_CBG_ {
			public partial class Video {
				public partial class ScalingMethod {
					/// <summary>
					/// 値を取得します
					/// </summary>
					public static string Value {
						get {
							// Same lookup as the other settings, keyed by the ScalingMethod path
							// under the Class480 CBG profile.
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}
					
					/// <summary>
					/// アイテムを取得します
					/// </summary>
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item {
						get {
							// The DebuggerBrowsable attribute above hides this property from
							// debugger variable views, so inspecting the class does not trigger a
							// GetItem lookup.
							var item = Cytaria.Config.Config.Util.GetItem(Key);
			
							return item;
						}
					}
					
					/// <summary>
					/// 選択できる値の列挙を取得します
					/// </summary>
					public static IEnumerable<string> Candidates {
						get {
							// Each read goes through Item, so it performs a fresh GetItem call
							// before returning the list.
							return Item.Candidates;
						}
					}

					/// <summary>
					/// 値がパースできるかどうかを判断します
					/// </summary>
					public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
						// Falls back to Bars, the first table entry, whenever the text is unknown.
						key = Third.Config.ScalingMethod.Bars;
						// "Crop" passes, but "crop" fails, because the dictionary compares its
						// string values with the default case-sensitive comparer.
						if (!_table.ContainsValue(value)) {
							return false;
						};
						// For "Stretch", the scan checks Bars and Crop first and returns the key
						// of the third pair.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					
					/// <summary>
					/// Three members with their exact stored spellings; adding a member requires a
					/// matching row here, or TypeValue throws for it.
					/// </summary>
					private static Dictionary<Third.Config.ScalingMethod, string> _table = new  Dictionary<Third.Config.ScalingMethod, string>() {
						{ Third.Config.ScalingMethod.Bars, "Bars" },
						{ Third.Config.ScalingMethod.Crop, "Crop" },
						{ Third.Config.ScalingMethod.Stretch, "Stretch" },
					};
					
					/// <summary>
					/// 値を現在の型で取得します
					/// </summary>
					public static Third.Config.ScalingMethod TypeValue {
						get {
							Third.Config.ScalingMethod ret;
							// A stored value outside Bars, Crop and Stretch ends here with an
							// exception instead of a fallback.
							if (!TryParse(Value, out ret)) {
								throw new InvalidOperationException("No typed value for "+Value);
							}
							return ret;
						}
					}
					
					/// <summary>
					/// 値を現在の型でセットします
					/// </summary>
					/// <param name="value"/>
					public static void SetValue(Third.Config.ScalingMethod value) {
						// Round-tripping through TypeValue depends on ToAlias giving "Bars",
						// "Crop" or "Stretch" for these members.
						Item.Value = value.ToAlias();
					}
					
					/// <summary>
					/// 値を文字列でセットします
					/// </summary>
					public static void SetValue(string value) {
						// Raw text bypasses the enum, so any string can be stored, including ones
						// TypeValue later rejects.
						Item.Value = value;
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public static Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() {
						// Returns a fresh accessor each time; the Video group accessor of the VBR
						// profile builds the equivalent type for its own ScalingMethod class.
						return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>();
					}
					
					/// <summary>
					/// キー
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/ScalingMethod";
					
					/// <summary>
					/// Level
					/// </summary>
					public static int SettingLevel = 100;
				}
			} 
		}
	}
}
} // namespace Third.Config
namespace Third.Config {
public partial class R2 {
	public partial class Compression {
		public partial class MXF_XAVC_4K_Intra_Class480_CBG_ {
			public partial class Video {
				public partial class Quality {
					/// <summary>
					/// 値を取得します
					/// </summary>
					public static string Value {
						get {
							// Reads the Quality text for the Class480 CBG profile through its own
							// Key.
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}
					
					/// <summary>
					/// アイテムを取得します
					/// </summary>
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item {
						get {
							// Hidden from the debugger like the other Item properties, so a watch
							// window does not call GetItem.
							var item = Cytaria.Config.Config.Util.GetItem(Key);
			
							return item;
						}
					}
					
					/// <summary>
					/// 選択できる値の列挙を取得します
					/// </summary>
					public static IEnumerable<string> Candidates {
						get {
							// The candidates come from the stored Item, independent of the three
							// entries in _table below.
							return Item.Candidates;
						}
					}

					/// <summary>
					/// 値がパースできるかどうかを判断します
					/// </summary>
					public static bool TryParse(string value, out XavcQuality key) {
						// HiSpeed is the fallback left in key when the text does not match.
						key = XavcQuality.HiSpeed;
						if (!_table.ContainsValue(value)) {
							return false;
						};
						// For "Fine", the scan passes HiSpeed and Normal and returns
						// XavcQuality.Fine.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					
					/// <summary>
					/// The strings here are exactly what TypeValue accepts; "High Speed" or
					/// "hispeed" would not convert.
					/// </summary>
					private static Dictionary<XavcQuality, string> _table = new  Dictionary<XavcQuality, string>() {
						{ XavcQuality.HiSpeed, "HiSpeed" },
						{ XavcQuality.Normal, "Normal" },
						{ XavcQuality.Fine, "Fine" },
					};
					
					/// <summary>
					/// 値を現在の型で取得します
					/// </summary>
					public static XavcQuality TypeValue {
						get {
							XavcQuality ret;
							if (!TryParse(Value, out ret)) {
								// Throws when the stored text is not one of HiSpeed, Normal or
								// Fine.
								throw new InvalidOperationException("No typed value for "+Value);
							}
							return ret;
						}
					}
					
					/// <summary>
					/// 値を現在の型でセットします
					/// </summary>
					/// <param name="value"/>
					public static void SetValue(XavcQuality value) {
						// Writes the alias text of the chosen XavcQuality through a freshly
						// fetched Item.
						Item.Value = value.ToAlias();
					}
					
					/// <summary>
					/// 値を文字列でセットします
					/// </summary>
					public static void SetValue(string value) {
						// No validation takes place: the string goes straight into Item.Value.
						Item.Value = value;
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public static Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Video.Quality, XavcQuality> GetAccessor() {
						// A new accessor is created on every call; no instance is shared between
						// callers.
						return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Video.Quality, XavcQuality>();
					}
					
					/// <summary>
					/// キー
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/Quality";
					
					/// <summary>
					/// Level
					/// </summary>
					public static int SettingLevel = 100;
				}
			} 
		}
	}
}
} // namespace Third.Config
namespace Third.Config {
public partial class R2 {
	public partial class Compression {
		public partial class MXF_XAVC_4K_Intra_Class480_CBG_ {
			public partial class Audio {
				/// <summary>
				/// グループを取得します
				/// </summary>
				public static Group Group {
					get { 
						// Returns the Group for the Audio key. The Format setting's key extends
						// this one with "/Format".
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}
				
				/// <summary>
				/// アクセサを取得します
				/// </summary>
				public static GroupAccessor GetAccessor() {
					// Each call creates a new GroupAccessor; it holds no state in this code, so
					// instances are interchangeable.
					return new GroupAccessor();
				}
				
				/// <summary>
				/// Lists the Audio group's children as properties. Format is the only one, and each
				/// read of it builds a new Accessor.
				/// </summary>
				public class GroupAccessor : GroupAccessor<Audio> {
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Audio.Format, DefaultAudioFormat> Format {
						get { return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Audio.Format, DefaultAudioFormat>(); }
					}
					
				}
				
				/// <summary>
				/// キー
				/// </summary>
				public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 CBG)/Audio";
			}public partial class Audio {
				public partial class Format {
					/// <summary>
					/// 値を取得します
					/// </summary>
					public static string Value {
						get {
							// Reads the audio format text stored under the Audio/Format key of the
							// Class480 CBG profile.
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}
					
					/// <summary>
					/// アイテムを取得します
					/// </summary>
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item {
						get {
							// Fetched anew on each access; the DebuggerBrowsable attribute keeps
							// debugger views from evaluating it.
							var item = Cytaria.Config.Config.Util.GetItem(Key);
			
							return item;
						}
					}
					
					/// <summary>
					/// 選択できる値の列挙を取得します
					/// </summary>
					public static IEnumerable<string> Candidates {
						get {
							// The list offered to choose from, taken from the Item rather than
							// from _table.
							return Item.Candidates;
						}
					}

					/// <summary>
					/// 値がパースできるかどうかを判断します
					/// </summary>
					public static bool TryParse(string value, out DefaultAudioFormat key) {
						// Falls back to _24bit8ch, the first table member, when the text is not
						// recognised.
						key = DefaultAudioFormat._24bit8ch;
						if (!_table.ContainsValue(value)) {
							return false;
						};
						// For "24bit16ch", the first pair does not match and the second yields
						// DefaultAudioFormat._24bit16ch.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					
					/// <summary>
					/// The two accepted spellings. Digits, letters and the absence of spaces must
					/// match exactly.
					/// </summary>
					private static Dictionary<DefaultAudioFormat, string> _table = new  Dictionary<DefaultAudioFormat, string>() {
						{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
						{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
					};
					
					/// <summary>
					/// 値を現在の型で取得します
					/// </summary>
					public static DefaultAudioFormat TypeValue {
						get {
							DefaultAudioFormat ret;
							// Any text other than "24bit8ch" or "24bit16ch" leads to
							// InvalidOperationException.
							if (!TryParse(Value, out ret)) {
								throw new InvalidOperationException("No typed value for "+Value);
							}
							return ret;
						}
					}
					
					/// <summary>
					/// 値を現在の型でセットします
					/// </summary>
					/// <param name="value"/>
					public static void SetValue(DefaultAudioFormat value) {
						// The alias must equal a _table string for the value to read back through
						// TypeValue.
						Item.Value = value.ToAlias();
					}
					
					/// <summary>
					/// 値を文字列でセットします
					/// </summary>
					public static void SetValue(string value) {
						// Stores the given text as is, with no check against _table.
						Item.Value = value;
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public static Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Audio.Format, DefaultAudioFormat> GetAccessor() {
						// Same accessor type as the one the Audio GroupAccessor hands out through
						// its Format property.
						return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Audio.Format, DefaultAudioFormat>();
					}
					
					/// <summary>
					/// キー
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 CBG)/Audio/Format";
					
					/// <summary>
					/// Level
					/// </summary>
					public static int SettingLevel = 100;
				}
			} 
		}
	}
}
} // namespace Third.Config
namespace Third.Config {
public partial class R2 {
	public partial class Compression {
		public partial class MXF_XAVC_4K_Intra_Class480_VBR_ {
			/// <summary>
			/// グループを取得します
			/// </summary>
			public static Group Group {
				get { 
					// The key spells the profile with parentheses and spaces, while the class name
					// uses underscores. Lookups depend only on the Key string, so renaming the
					// class leaves the stored setting untouched.
					return Cytaria.Config.Config.Util.GetGroup(Key);
				}
			}
			
			/// <summary>
			/// アクセサを取得します
			/// </summary>
			public static GroupAccessor GetAccessor() {
				// Returns a new profile-level accessor, the entry point for walking this profile's
				// groups.
				return new GroupAccessor();
			}
			
			/// <summary>
			/// Links the Class480 VBR profile to its Video and Audio group accessors, so a caller
			/// can reach a setting as accessor.Video.Format or accessor.Audio.Format.
			/// </summary>
			public class GroupAccessor : GroupAccessor<MXF_XAVC_4K_Intra_Class480_VBR_> {
				/// <summary>
				/// アクセサを取得します
				/// </summary>
				public global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.GroupAccessor Video {
					// A new Video group accessor is built on every read of this property.
					get { return new global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.GroupAccessor(); }
				}
				
				/// <summary>
				/// アクセサを取得します
				/// </summary>
				public global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Audio.GroupAccessor Audio {
					// A new Audio group accessor is built on every read of this property.
					get { return new global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Audio.GroupAccessor(); }
				}
				
			}
			
			/// <summary>
			/// キー
			/// </summary>
			public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 VBR)";
		}public partial class MXF_XAVC_4K_Intra_Class480_VBR_ {
			public partial class Video {
				/// <summary>
				/// グループを取得します
				/// </summary>
				public static Group Group {
					get { 
						// The group key for VBR Video; each child setting key below adds one more
						// path segment to it.
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}
				
				/// <summary>
				/// アクセサを取得します
				/// </summary>
				public static GroupAccessor GetAccessor() {
					// Hands out a fresh Video group accessor, the same type the profile accessor's
					// Video property returns.
					return new GroupAccessor();
				}
				
				/// <summary>
				/// Exposes four child settings: Format, YUVDepth, ScalingMethod and Quality. Each
				/// property constructs a new typed Accessor.
				/// </summary>
				public class GroupAccessor : GroupAccessor<Video> {
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Format, VideoFormatDci> Format {
						// Format pairs with VideoFormatDci, which only this profile's Video group
						// lists among the groups shown.
						get { return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Format, VideoFormatDci>(); }
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth {
						// Reuses the shared YUVDepth enum; only the Key of the class in the first
						// type argument differs from the CBG profile.
						get { return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth>(); }
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod {
						// Typed by the VBR ScalingMethod class and the shared ScalingMethod enum.
						get { return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Quality, XavcQuality> Quality {
						// Typed by the VBR Quality class and XavcQuality.
						get { return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Quality, XavcQuality>(); }
					}
					
				}
				
				/// <summary>
				/// キー
				/// </summary>
				public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video";
			}public partial class Video {
				public partial class Format {
					/// <summary>
					/// 値を取得します
					/// </summary>
					public static string Value {
						get {
							// Reads the raw frame format text, for example "4096x2160 50p".
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}
					
					/// <summary>
					/// アイテムを取得します
					/// </summary>
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item {
						get {
							// Fetched through Util on each access, like every Item property here.
							var item = Cytaria.Config.Config.Util.GetItem(Key);
			
							return item;
						}
					}
					
					/// <summary>
					/// 選択できる値の列挙を取得します
					/// </summary>
					public static IEnumerable<string> Candidates {
						get {
							// These candidates come from the Item and are not checked against the
							// six table strings.
							return Item.Candidates;
						}
					}

					/// <summary>
					/// 値がパースできるかどうかを判断します
					/// </summary>
					public static bool TryParse(string value, out VideoFormatDci key) {
						// When the text is unknown, key is left at _4096x2160_5994p, the first
						// table member.
						key = VideoFormatDci._4096x2160_5994p;
						// "4096x2160 29.97p" is accepted, but "4096x2160 29.97P" or a version with
						// a double space is not, because the comparison is exact.
						if (!_table.ContainsValue(value)) {
							return false;
						};
						// For "4096x2160 24p", the scan passes four pairs and returns the fifth,
						// _4096x2160_24p.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					
					/// <summary>
					/// Six formats that share one frame size and differ in rate. The display
					/// strings use dotted rates while the member names drop the dot.
					/// </summary>
					private static Dictionary<VideoFormatDci, string> _table = new  Dictionary<VideoFormatDci, string>() {
						{ VideoFormatDci._4096x2160_5994p, "4096x2160 59.94p" },
						{ VideoFormatDci._4096x2160_50p, "4096x2160 50p" },
						{ VideoFormatDci._4096x2160_2997p, "4096x2160 29.97p" },
						{ VideoFormatDci._4096x2160_25p, "4096x2160 25p" },
						{ VideoFormatDci._4096x2160_24p, "4096x2160 24p" },
						{ VideoFormatDci._4096x2160_2398p, "4096x2160 23.98p" },
					};
					
					/// <summary>
					/// 値を現在の型で取得します
					/// </summary>
					public static VideoFormatDci TypeValue {
						get {
							VideoFormatDci ret;
							// Throws for any stored text outside the six entries, including an
							// empty string.
							if (!TryParse(Value, out ret)) {
								throw new InvalidOperationException("No typed value for "+Value);
							}
							return ret;
						}
					}
					
					/// <summary>
					/// 値を現在の型でセットします
					/// </summary>
					/// <param name="value"/>
					public static void SetValue(VideoFormatDci value) {
						// Reading back via TypeValue needs ToAlias to give the same text as the
						// table, including the space and the dot.
						Item.Value = value.ToAlias();
					}
					
					/// <summary>
					/// 値を文字列でセットします
					/// </summary>
					public static void SetValue(string value) {
						// Stores arbitrary text; a value with a rate missing from the table later
						// fails in TypeValue.
						Item.Value = value;
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public static Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Format, VideoFormatDci> GetAccessor() {
						// Same accessor type as the Format property of the VBR Video group
						// accessor.
						return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Format, VideoFormatDci>();
					}
					
					/// <summary>
					/// キー
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/Format";
					
					/// <summary>
					/// Level
					/// </summary>
					public static int SettingLevel = 100;
				}
			} public partial class Video {
				public partial class YUVDepth {
					/// <summary>
					/// 値を取得します
					/// </summary>
					public static string Value {
						get {
							// Same read as the CBG YUVDepth, but under the VBR profile key.
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}
					
					/// <summary>
					/// アイテムを取得します
					/// </summary>
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item {
						get {
							// Looked up again on each call; hidden from debugger views.
							var item = Cytaria.Config.Config.Util.GetItem(Key);
			
							return item;
						}
					}
					
					/// <summary>
					/// 選択できる値の列挙を取得します
					/// </summary>
					public static IEnumerable<string> Candidates {
						get {
							// The candidate list is taken from the Item, not from _table.
							return Item.Candidates;
						}
					}

					/// <summary>
					/// 値がパースできるかどうかを判断します
					/// </summary>
					public static bool TryParse(string value, out Third.Config.YUVDepth key) {
						// _8 stays in key on failure, so the bool result is the only sign of
						// success.
						key = Third.Config.YUVDepth._8;
						if (!_table.ContainsValue(value)) {
							return false;
						};
						// "8" matches the first pair and returns _8 without scanning further.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					
					/// <summary>
					/// Identical entries to the CBG YUVDepth table; changes must be repeated in
					/// each copy to keep the profiles consistent.
					/// </summary>
					private static Dictionary<Third.Config.YUVDepth, string> _table = new  Dictionary<Third.Config.YUVDepth, string>() {
						{ Third.Config.YUVDepth._8, "8" },
						{ Third.Config.YUVDepth._10, "10" },
					};
					
					/// <summary>
					/// 値を現在の型で取得します
					/// </summary>
					public static Third.Config.YUVDepth TypeValue {
						get {
							Third.Config.YUVDepth ret;
							// Throws on text outside "8" and "10".
							if (!TryParse(Value, out ret)) {
								throw new InvalidOperationException("No typed value for "+Value);
							}
							return ret;
						}
					}
					
					/// <summary>
					/// 値を現在の型でセットします
					/// </summary>
					/// <param name="value"/>
					public static void SetValue(Third.Config.YUVDepth value) {
						// Stores the alias text of the given depth.
						Item.Value = value.ToAlias();
					}
					
					/// <summary>
					/// 値を文字列でセットします
					/// </summary>
					public static void SetValue(string value) {
						// Stores the text without checking it against _table.
						Item.Value = value;
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public static Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() {
						// Builds the accessor typed by the VBR YUVDepth class.
						return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth>();
					}
					
					/// <summary>
					/// キー
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/YUVDepth";
					
					/// <summary>
					/// Level
					/// </summary>
					public static int SettingLevel = 100;
				}
			} public partial class Video {
				public partial class ScalingMethod {
					/// <summary>
					/// 値を取得します
					/// </summary>
					public static string Value {
						get {
							// Reads the VBR profile's scaling method text.
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}
					
					/// <summary>
					/// アイテムを取得します
					/// </summary>
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item {
						get {
							// Fetched through GetItem on each access.
							var item = Cytaria.Config.Config.Util.GetItem(Key);
			
							return item;
						}
					}
					
					/// <summary>
					/// 選択できる値の列挙を取得します
					/// </summary>
					public static IEnumerable<string> Candidates {
						get {
							// The list comes from the Item and is independent of the Bars, Crop
							// and Stretch rows.
							return Item.Candidates;
						}
					}

					/// <summary>
					/// 値がパースできるかどうかを判断します
					/// </summary>
					public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
						// Bars is the fallback left in key on failure.
						key = Third.Config.ScalingMethod.Bars;
						if (!_table.ContainsValue(value)) {
							return false;
						};
						// For "Crop", the second pair matches and Crop is returned.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					
					/// <summary>
					/// Same three rows as the CBG copy of this setting.
					/// </summary>
					private static Dictionary<Third.Config.ScalingMethod, string> _table = new  Dictionary<Third.Config.ScalingMethod, string>() {
						{ Third.Config.ScalingMethod.Bars, "Bars" },
						{ Third.Config.ScalingMethod.Crop, "Crop" },
						{ Third.Config.ScalingMethod.Stretch, "Stretch" },
					};
					
					/// <summary>
					/// 値を現在の型で取得します
					/// </summary>
					public static Third.Config.ScalingMethod TypeValue {
						get {
							Third.Config.ScalingMethod ret;
							// Any text beyond the three rows raises InvalidOperationException.
							if (!TryParse(Value, out ret)) {
								throw new InvalidOperationException("No typed value for "+Value);
							}
							return ret;
						}
					}
					
					/// <summary>
					/// 値を現在の型でセットします
					/// </summary>
					/// <param name="value"/>
					public static void SetValue(Third.Config.ScalingMethod value) {
						// Writes the ToAlias text through a freshly fetched Item.
						Item.Value = value.ToAlias();
					}
					
					/// <summary>
					/// 値を文字列でセットします
					/// </summary>
					public static void SetValue(string value) {
						// No check against _table is made before storing.
						Item.Value = value;
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public static Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() {
						// Returns a new accessor typed by the VBR ScalingMethod class.
						return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>();
					}
					
					/// <summary>
					/// キー
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/ScalingMethod";
					
					/// <summary>
					/// Level
					/// </summary>
					public static int SettingLevel = 100;
				}
			} public partial class Video {
				public partial class Quality {
					/// <summary>
					/// 値を取得します
					/// </summary>
					public static string Value {
						get {
							// Reads the VBR profile's quality text.
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}
					
					/// <summary>
					/// アイテムを取得します
					/// </summary>
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item {
						get {
							// Each access performs its own GetItem lookup.
							var item = Cytaria.Config.Config.Util.GetItem(Key);
			
							return item;
						}
					}
					
					/// <summary>
					/// 選択できる値の列挙を取得します
					/// </summary>
					public static IEnumerable<string> Candidates {
						get {
							// Taken from the stored Item, not from _table.
							return Item.Candidates;
						}
					}

					/// <summary>
					/// 値がパースできるかどうかを判断します
					/// </summary>
					public static bool TryParse(string value, out XavcQuality key) {
						// HiSpeed remains in key if the text is not found.
						key = XavcQuality.HiSpeed;
						if (!_table.ContainsValue(value)) {
							return false;
						};
						// For "Normal", the scan stops at the second pair and returns
						// XavcQuality.Normal.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					
					/// <summary>
					/// Same three spellings as the CBG Quality table.
					/// </summary>
					private static Dictionary<XavcQuality, string> _table = new  Dictionary<XavcQuality, string>() {
						{ XavcQuality.HiSpeed, "HiSpeed" },
						{ XavcQuality.Normal, "Normal" },
						{ XavcQuality.Fine, "Fine" },
					};
					
					/// <summary>
					/// 値を現在の型で取得します
					/// </summary>
					public static XavcQuality TypeValue {
						get {
							XavcQuality ret;
							if (!TryParse(Value, out ret)) {
								// Text outside HiSpeed, Normal and Fine causes an exception here.
								throw new InvalidOperationException("No typed value for "+Value);
							}
							return ret;
						}
					}
					
					/// <summary>
					/// 値を現在の型でセットします
					/// </summary>
					/// <param name="value"/>
					public static void SetValue(XavcQuality value) {
						// The ToAlias text must match a row above to read back.
						Item.Value = value.ToAlias();
					}
					
					/// <summary>
					/// 値を文字列でセットします
					/// </summary>
					public static void SetValue(string value) {
						// Stores raw text without validation.
						Item.Value = value;
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public static Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Quality, XavcQuality> GetAccessor() {
						// Builds the accessor typed by the VBR Quality class.
						return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.Quality, XavcQuality>();
					}
					
					/// <summary>
					/// キー
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/Quality";
					
					/// <summary>
					/// Level
					/// </summary>
					public static int SettingLevel = 100;
				}
			} 
		}public partial class MXF_XAVC_4K_Intra_Class480_VBR_ {
			public partial class Audio {
				/// <summary>
				/// グループを取得します
				/// </summary>
				public static Group Group {
					get { 
						// Group lookup by the VBR Audio key; its Format child extends this key
						// with "/Format".
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}
				
				/// <summary>
				/// アクセサを取得します
				/// </summary>
				public static GroupAccessor GetAccessor() {
					// Returns a new Audio group accessor on each call.
					return new GroupAccessor();
				}
				
				/// <summary>
				/// Exposes Format as the only child of the VBR Audio group.
				/// </summary>
				public class GroupAccessor : GroupAccessor<Audio> {
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat> Format {
						// A new Accessor is made on each read of this property.
						get { return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat>(); }
					}
					
				}
				
				/// <summary>
				/// キー
				/// </summary>
				public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 VBR)/Audio";
			}public partial class Audio {
				public partial class Format {
					/// <summary>
					/// 値を取得します
					/// </summary>
					public static string Value {
						get {
							// Reads the VBR profile's audio format text.
							return Cytaria.Config.Config.Util.GetValue(Key);
						}
					}
					
					/// <summary>
					/// アイテムを取得します
					/// </summary>
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static Item Item {
						get {
							// The Item is fetched again on each access.
							var item = Cytaria.Config.Config.Util.GetItem(Key);
			
							return item;
						}
					}
					
					/// <summary>
					/// 選択できる値の列挙を取得します
					/// </summary>
					public static IEnumerable<string> Candidates {
						get {
							// Candidates come from the Item, not from _table.
							return Item.Candidates;
						}
					}

					/// <summary>
					/// 値がパースできるかどうかを判断します
					/// </summary>
					public static bool TryParse(string value, out DefaultAudioFormat key) {
						// _24bit8ch stays in key when the text is unknown.
						key = DefaultAudioFormat._24bit8ch;
						if (!_table.ContainsValue(value)) {
							return false;
						};
						// "24bit8ch" matches the first pair and yields _24bit8ch.
						key = _table.FirstOrDefault(s => s.Value == value).Key;
						return true;
					}
					
					/// <summary>
					/// Same two rows as the CBG audio format table.
					/// </summary>
					private static Dictionary<DefaultAudioFormat, string> _table = new  Dictionary<DefaultAudioFormat, string>() {
						{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
						{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
					};
					
					/// <summary>
					/// 値を現在の型で取得します
					/// </summary>
					public static DefaultAudioFormat TypeValue {
						get {
							DefaultAudioFormat ret;
							// Text other than the two table strings throws.
							if (!TryParse(Value, out ret)) {
								throw new InvalidOperationException("No typed value for "+Value);
							}
							return ret;
						}
					}
					
					/// <summary>
					/// 値を現在の型でセットします
					/// </summary>
					/// <param name="value"/>
					public static void SetValue(DefaultAudioFormat value) {
						// Writes the alias text of the chosen audio format.
						Item.Value = value.ToAlias();
					}
					
					/// <summary>
					/// 値を文字列でセットします
					/// </summary>
					public static void SetValue(string value) {
						// Stores the text as given.
						Item.Value = value;
					}
					
					/// <summary>
					/// アクセサを取得します
					/// </summary>
					public static Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat> GetAccessor() {
						// Returns a new accessor for the VBR Audio Format class.
						return new Accessor<global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Audio.Format, DefaultAudioFormat>();
					}
					
					/// <summary>
					/// キー
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class480 VBR)/Audio/Format";
					
					/// <summary>
					/// Level
					/// </summary>
					public static int SettingLevel = 100;
				}
			} 
		}
	}
}
} // namespace Third.Config
namespace Third.Config {
public partial class R2 {
	public partial class Compression {
		public partial class MXF_XAVC_4K_Intra_Class300_CBG_ {
			/// <summary>
			/// グループを取得します
			/// </summary>
			public static Group Group {
				get { 
					// Group lookup for the Class300 CBG profile; its key differs from the Class480
					// profile key only in the class number.
					return Cytaria.Config.Config.Util.GetGroup(Key);
				}
			}
			
			/// <summary>
			/// アクセサを取得します
			/// </summary>
			public static GroupAccessor GetAccessor() {
				// Each call returns a new profile-level accessor.
				return new GroupAccessor();
			}
			
			/// <summary>
			/// Links the Class300 CBG profile to its Video and Audio group accessors, mirroring the
			/// VBR profile accessor.
			/// </summary>
			public class GroupAccessor : GroupAccessor<MXF_XAVC_4K_Intra_Class300_CBG_> {
				/// <summary>
				/// アクセサを取得します
				/// </summary>
				public global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.GroupAccessor Video {
					// Builds the Class300 Video group accessor anew on each read.
					get { return new global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.GroupAccessor(); }
				}
				
				/// <summary>
				/// アクセサを取得します
				/// </summary>
				public global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.GroupAccessor Audio {
					// Builds the Class300 Audio group accessor anew on each read.
					get { return new global::Third.Config.R2.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.GroupAccessor(); }
				}
				
			}
			
			/// <summary>
			/// キー
			/// </summary>
			public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 CBG)";
		}public partial class MXF_XAVC_4K_Intra_Class300_CBG_ {
			public partial class Video {
				/// <summary>
				/// グループを取得します
				/// </summary>
				public static Group Group {
					get { 
						// Returns the Group stored under the Class300 CBG Video key.
						return Cytaria.Config.Config.Util.GetGroup(Key);
					}
				}
				
				/// <summary>
				/// アクセサを取得します
				/// </summary>
				public static GroupAccessor GetAccessor() {
					// Returns a fresh Video group accessor, the same type the profile accessor's
					// Video property builds.
					return new GroupAccessor();
				}
				
				/// <summary>
				/// キー
				/// </summary>
				public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video";
			}
		}
	}
}
} // namespace Third.Config
#pragma warning restore 1591

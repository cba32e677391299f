/*
 * Binds the CBG group's four video settings (frame format, YUV depth, scaling method and quality)
 * to their enums. Every nested item class has the same shape. Value and Item look up one
 * configuration item by its slash-separated Key through the shared Util on each access. TryParse
 * maps a display string back to an enum by searching a private table, TypeValue combines the two
 * and throws on an unknown string, and SetValue writes either an enum alias or a raw string
 * through Item. The group accessor offers one typed Accessor per item.
 */
using Cytaria.Config;
using Third.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config
{
	public partial class R1
	{
		public partial class Compression
		{
			public partial class MXF_XAVC_4K_Intra_Class300_CBG_
			{
				public partial class Video
				{
					/// <summary>
					/// Groups one typed Accessor per item class in this group, each paired with the
					/// enum that the item class parses to.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Video>
					{
						#region ヘルパー
						public Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Format, VideoFormatDci> Format
						{
							get
							{
								// A fresh Accessor is created on every get, so two reads of this
								// property give two distinct instances.
								return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Format, VideoFormatDci>();
							}
						}
						public Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
						{
							get
							{
								// The item class and the enum share the name YUVDepth, so the enum
								// is written with its full namespace to tell them apart.
								return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth>();
							}
						}
						public Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
						{
							get
							{
								return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>();
							}
						}
						public Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Quality, XavcQuality> Quality
						{
							get
							{
								return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Quality, XavcQuality>();
							}
						}
						#endregion
					}

					#region 設定項目
					/// <summary>
					/// ビデオフォーマットを選択します。
					/// </summary>
					public class Format
					{
						#region ヘルパー
						/// <summary>
						/// 設定値を文字列で取得します。
						/// </summary>
						public static string Value
						{
							get
							{
								// Read through the shared Util by Key on each access; the string
								// is not cached, so TypeValue sees whatever the store holds at the
								// time of the call.
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>
						/// 設定項目の情報を取得します。
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
								// This is the record that both SetValue overloads assign to and
								// that Candidates reads from.
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// 入力候補を取得します
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates
						{
							get
							{
								// Taken from the item record, not from _table, so this list and
								// the strings TryParse accepts come from separate sources.
								return Item.Candidates;
							}
						}
						/// <summary>
						/// 文字列を設定値に変換します。
						/// </summary>
						public static bool TryParse(string value, out VideoFormatDci key)
						{
							// _4096x2160_5994p is the first table entry and also what key holds
							// after a failed parse.
							key = VideoFormatDci._4096x2160_5994p;
							// Ordinal match on the whole display text: "4096x2160 25p" succeeds,
							// while "4096x2160 25P" or "4096x216025p" fails.
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// Reverse lookup from display text to enum; the check above guarantees
							// that a matching pair exists.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// 設定値を型付きで取得します。
						/// </summary>
						public static VideoFormatDci TypeValue
						{
							get
							{
								VideoFormatDci result;
								// Any stored string outside the six display strings, null
								// included, makes this getter throw instead of returning the
								// fallback.
								if (!TryParse(Value, out result))
								{
									throw new InvalidOperationException("No typed value for " + Value);
								}
								return result;
							}
						}

						#endregion

						#region ヘルパー
						/// <summary>
						/// 設定値をセットします（強い型付け）
						/// </summary>
						public static void SetValue(VideoFormatDci value)
						{
							// Writes through the enum's ToAlias extension rather than through
							// _table.
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// 設定値をセットします。（文字列）
						/// </summary>
						public static void SetValue(string value)
						{
							// Stores the string without checking it against _table, keeping null
							// as null; if the text is not a display string, a later TypeValue read
							// throws.
							Item.Value = value == null ? null : value.ToString();
						}

						/// <summary>
						/// アクセサを生成します
						/// </summary>
						public static Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Format, VideoFormatDci> GetAccessor()
						{
							return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Format, VideoFormatDci>();
						}
						#endregion
						/// <summary>
						/// Item path under the Video group; Value, Item and Candidates all resolve
						/// through it.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/Format";

						/// <summary>
						/// 開発中の設定項目レベル
						/// </summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// 表示文字列と設定値のマップです。
						/// </summary>
						private static Dictionary<VideoFormatDci, string> _table = new Dictionary<VideoFormatDci, string>()
						{
							{VideoFormatDci._4096x2160_5994p , "4096x2160 59.94p"},
							{VideoFormatDci._4096x2160_50p , "4096x2160 50p"},
							{VideoFormatDci._4096x2160_2997p , "4096x2160 29.97p"},
							{VideoFormatDci._4096x2160_25p , "4096x2160 25p"},
							{VideoFormatDci._4096x2160_24p , "4096x2160 24p"},
							{VideoFormatDci._4096x2160_2398p , "4096x2160 23.98p"},
						};
					}

					/// <summary>
					/// ビデオのYUV深度を選択します。
					/// </summary>
					public class YUVDepth
					{
						#region ヘルパー
						/// <summary>
						/// 設定値を文字列で取得します。
						/// </summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>
						/// 設定項目の情報を取得します。
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
								// Same lookup as Value, but it returns the item record that the
								// setters write to.
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// 入力候補を取得します
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates
						{
							get
							{
								// Not derived from _table, so it may list strings that TryParse
								// rejects.
								return Item.Candidates;
							}
						}
						/// <summary>
						/// 文字列を設定値に変換します。
						/// </summary>
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							// Starts at YUVDepth._8, the first entry, so a rejected string leaves
							// that value in key.
							key = Third.Config.YUVDepth._8;
							// The display strings are bare digits: "10" maps to _10, while "10bit"
							// or " 10" is rejected.
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// The earlier check ensures this finds a pair; "8" yields _8.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// 設定値を型付きで取得します。
						/// </summary>
						public static Third.Config.YUVDepth TypeValue
						{
							get
							{
								Third.Config.YUVDepth result;
								if (!TryParse(Value, out result))
								{
									// Throws for any stored text other than "8" or "10".
									throw new InvalidOperationException("No typed value for " + Value);
								}
								return result;
							}
						}

						#endregion

						#region ヘルパー
						/// <summary>
						/// 設定値をセットします（強い型付け）
						/// </summary>
						public static void SetValue(Third.Config.YUVDepth value)
						{
							// The alias comes from ToAlias, not from the table below.
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// 設定値をセットします。（文字列）
						/// </summary>
						public static void SetValue(string value)
						{
							// The text is not validated, so "12" is stored as written and
							// TypeValue then throws.
							Item.Value = value == null ? null : value.ToString();
						}

						/// <summary>
						/// アクセサを生成します
						/// </summary>
						public static Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.YUVDepth, Third.Config.YUVDepth>();
						}
						#endregion
						/// <summary>
						/// Item path under the Video group for the depth setting.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/YUVDepth";

						/// <summary>
						/// 開発中の設定項目レベル
						/// </summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// 表示文字列と設定値のマップです。
						/// </summary>
						private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>()
						{
							{Third.Config.YUVDepth._8 , "8"},
							{Third.Config.YUVDepth._10 , "10"},
						};
					}

					/// <summary>
					/// 入力ビデオのアスペクト比に合わせてどのように出力されるかを選択します。
					/// </summary>
					public class ScalingMethod
					{
						#region ヘルパー
						/// <summary>
						/// 設定値を文字列で取得します。
						/// </summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>
						/// 設定項目の情報を取得します。
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// 入力候補を取得します
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates
						{
							get
							{
								// The list comes from the item record and is separate from the
								// three table strings.
								return Item.Candidates;
							}
						}
						/// <summary>
						/// 文字列を設定値に変換します。
						/// </summary>
						public static bool TryParse(string value, out Third.Config.ScalingMethod key)
						{
							// Bars is both the first table entry and the fallback left in key when
							// parsing fails.
							key = Third.Config.ScalingMethod.Bars;
							// "Crop" parses to Crop, but "crop" fails because the comparison is
							// case-sensitive.
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// The check has passed, so the search returns the matching enum, for
							// example "Stretch" gives Stretch.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// 設定値を型付きで取得します。
						/// </summary>
						public static Third.Config.ScalingMethod TypeValue
						{
							get
							{
								Third.Config.ScalingMethod result;
								if (!TryParse(Value, out result))
								{
									// Throws if the stored text is not exactly "Bars", "Crop" or
									// "Stretch".
									throw new InvalidOperationException("No typed value for " + Value);
								}
								return result;
							}
						}

						#endregion

						#region ヘルパー
						/// <summary>
						/// 設定値をセットします（強い型付け）
						/// </summary>
						public static void SetValue(Third.Config.ScalingMethod value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// 設定値をセットします。（文字列）
						/// </summary>
						public static void SetValue(string value)
						{
							// The string is stored unchecked; null stays null.
							Item.Value = value == null ? null : value.ToString();
						}

						/// <summary>
						/// アクセサを生成します
						/// </summary>
						public static Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
						{
							return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>();
						}
						#endregion
						/// <summary>
						/// Item path for the scaling setting under the same Video group.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/ScalingMethod";

						/// <summary>
						/// 開発中の設定項目レベル
						/// </summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// 表示文字列と設定値のマップです。
						/// </summary>
						private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>()
						{
							{Third.Config.ScalingMethod.Bars , "Bars"},
							{Third.Config.ScalingMethod.Crop , "Crop"},
							{Third.Config.ScalingMethod.Stretch , "Stretch"},
						};
					}

					/// <summary>
					/// XAVCビデオの品質（ビットレート）を選択します。<STRONG></STRONG>この設定は最大ビットレートではありません<STRONG></STRONG>
					/// </summary>
					public class Quality
					{
						#region ヘルパー
						/// <summary>
						/// 設定値を文字列で取得します。
						/// </summary>
						public static string Value
						{
							get
							{
								return Cytaria.Config.Config.Util.GetValue(Key);
							}
						}

						/// <summary>
						/// 設定項目の情報を取得します。
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
						public static Item Item
						{
							get
							{
								return Cytaria.Config.Config.Util.GetItem(Key);
							}
						}

						/// <summary>
						/// 入力候補を取得します
						/// </summary>
						public static global::System.Collections.Generic.IEnumerable<string> Candidates
						{
							get
							{
								// Returned straight from the item record, without filtering
								// against _table.
								return Item.Candidates;
							}
						}
						/// <summary>
						/// 文字列を設定値に変換します。
						/// </summary>
						public static bool TryParse(string value, out XavcQuality key)
						{
							// HiSpeed, the first entry, is the fallback left in key on failure.
							key = XavcQuality.HiSpeed;
							// Accepts only "HiSpeed", "Normal" or "Fine"; an empty string or
							// "fine" returns false.
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// The check guarantees a match, so "Normal" yields XavcQuality.Normal.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// 設定値を型付きで取得します。
						/// </summary>
						public static XavcQuality TypeValue
						{
							get
							{
								XavcQuality result;
								if (!TryParse(Value, out result))
								{
									// Throws for any stored string outside the three quality
									// names.
									throw new InvalidOperationException("No typed value for " + Value);
								}
								return result;
							}
						}

						#endregion

						#region ヘルパー
						/// <summary>
						/// 設定値をセットします（強い型付け）
						/// </summary>
						public static void SetValue(XavcQuality value)
						{
							// The text written is whatever ToAlias returns for the enum.
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// 設定値をセットします。（文字列）
						/// </summary>
						public static void SetValue(string value)
						{
							// The string is written as given; no check against the quality names
							// is made.
							Item.Value = value == null ? null : value.ToString();
						}

						/// <summary>
						/// アクセサを生成します
						/// </summary>
						public static Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Quality, XavcQuality> GetAccessor()
						{
							return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.Quality, XavcQuality>();
						}
						#endregion
						/// <summary>
						/// Item path for the quality setting under the Video group.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video/Quality";

						/// <summary>
						/// 開発中の設定項目レベル
						/// </summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// 表示文字列と設定値のマップです。
						/// </summary>
						private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string>()
						{
							{Third.Config.XavcQuality.HiSpeed , "HiSpeed"},
							{Third.Config.XavcQuality.Normal , "Normal"},
							{Third.Config.XavcQuality.Fine , "Fine"},
						};
					}

					#endregion
				}
			}
		}
	}
}

/*
 * Binds the VBR group's four video settings (frame format, YUV depth, scaling method and quality)
 * to their enums, alongside the group's own Key and Group lookup. Each nested item class reads its
 * string and item record by a slash-separated Key through the shared Util on every access.
 * TryParse looks a display string up in a private table to recover the enum, and TypeValue uses it
 * to throw on unknown text. SetValue writes back through Item. GetAccessor and the nested group
 * accessor give typed Accessor objects per item.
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
			public partial class MXF_XAVC_4K_Intra_Class300_VBR_
			{
				public class Video
				{
					#region ヘルパー
					/// <summary>
					/// グループ情報にアクセスするための Config.Group を返します。
					/// </summary>
					public static Group Group
					{
						get
						{
							// Looked up by the group Key on each get; the item classes below
							// extend that path with their own names.
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}

					public static GroupAccessor GetAccessor()
					{
						// Each call returns a new group accessor.
						return new GroupAccessor();
					}
					#endregion
					/// <summary>
					/// The parent group's key with "/Video" appended; each item Key below adds one
					/// more segment.
					/// </summary>
					public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video";

					/// <summary>
					/// Offers one typed Accessor for each of the four item classes below, each
					/// paired with its enum.
					/// </summary>
					public class GroupAccessor : Third.Config.GroupAccessor<Video>
					{
						#region ヘルパー
						public Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci> Format
						{
							get
							{
								// A new Accessor is built on every get.
								return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci>();
							}
						}
						public Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth
						{
							get
							{
								// The full namespace names the enum, because the item class shares
								// its name YUVDepth.
								return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth>();
							}
						}
						public Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod
						{
							get
							{
								return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>();
							}
						}
						public Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality> Quality
						{
							get
							{
								return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality>();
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
								// Fetched by Key from the shared store on each access, with no
								// caching in this class.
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
								// Both SetValue overloads write to this record, and Candidates
								// reads from it.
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
								// Comes from the item record rather than from _table, so the
								// candidate list and the accepted strings are kept in separate
								// places.
								return Item.Candidates;
							}
						}
						/// <summary>
						/// 文字列を設定値に変換します。
						/// </summary>
						public static bool TryParse(string value, out VideoFormatDci key)
						{
							// The first table entry, _4096x2160_5994p, stays in key whenever
							// parsing fails.
							key = VideoFormatDci._4096x2160_5994p;
							// Exact ordinal match: "4096x2160 23.98p" succeeds, while "4096x2160
							// 23.976p" fails.
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// The check above proved a match, so this reverse lookup always finds
							// its pair; "4096x2160 50p" yields _4096x2160_50p.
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
								// A stored null or unknown string makes this getter throw rather
								// than fall back to the default.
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
							// The stored text is produced by ToAlias, not taken from _table.
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// 設定値をセットします。（文字列）
						/// </summary>
						public static void SetValue(string value)
						{
							// No check is made against the six display strings, so an unknown
							// value is only caught later by TypeValue.
							Item.Value = value == null ? null : value.ToString();
						}

						/// <summary>
						/// アクセサを生成します
						/// </summary>
						public static Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci> GetAccessor()
						{
							return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Format, VideoFormatDci>();
						}
						#endregion
						/// <summary>
						/// Item path for the frame format under the VBR Video group.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/Format";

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
								// Returns the item record that the setters assign to.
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
								// Listed from the item record, not from _table.
								return Item.Candidates;
							}
						}
						/// <summary>
						/// 文字列を設定値に変換します。
						/// </summary>
						public static bool TryParse(string value, out Third.Config.YUVDepth key)
						{
							// YUVDepth._8 is the first entry and the fallback value.
							key = Third.Config.YUVDepth._8;
							// Only "8" and "10" are accepted; "8bit" returns false and leaves _8
							// in key.
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// The check has passed, so "10" resolves to _10.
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
									// Throws when the stored text is neither "8" nor "10".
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
							// Written through the ToAlias extension.
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// 設定値をセットします。（文字列）
						/// </summary>
						public static void SetValue(string value)
						{
							// Stored as given; null is kept as null.
							Item.Value = value == null ? null : value.ToString();
						}

						/// <summary>
						/// アクセサを生成します
						/// </summary>
						public static Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor()
						{
							return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.YUVDepth, Third.Config.YUVDepth>();
						}
						#endregion
						/// <summary>
						/// Item path for the depth setting.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/YUVDepth";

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
								// Taken from the item record, so it may differ from the table
								// below.
								return Item.Candidates;
							}
						}
						/// <summary>
						/// 文字列を設定値に変換します。
						/// </summary>
						public static bool TryParse(string value, out Third.Config.ScalingMethod key)
						{
							// Bars, the first entry, is the fallback after a failed parse.
							key = Third.Config.ScalingMethod.Bars;
							// Case-sensitive: "Stretch" passes, "STRETCH" fails.
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// The check ensures a match, so "Crop" yields Crop.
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
									// Throws for any stored text outside the three method names.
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
							// Unvalidated write; TypeValue throws later if the text is unknown.
							Item.Value = value == null ? null : value.ToString();
						}

						/// <summary>
						/// アクセサを生成します
						/// </summary>
						public static Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
						{
							return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>();
						}
						#endregion
						/// <summary>
						/// Item path for the scaling setting.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/ScalingMethod";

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
								// Read from the item record, not from _table.
								return Item.Candidates;
							}
						}
						/// <summary>
						/// 文字列を設定値に変換します。
						/// </summary>
						public static bool TryParse(string value, out XavcQuality key)
						{
							// HiSpeed, the first entry, is left in key on failure.
							key = XavcQuality.HiSpeed;
							// Accepts only "HiSpeed", "Normal" or "Fine", matched exactly.
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// The check guarantees a pair, so "Fine" yields XavcQuality.Fine.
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
									// Throws when the stored string is not one of the three
									// quality names.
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
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// 設定値をセットします。（文字列）
						/// </summary>
						public static void SetValue(string value)
						{
							// Written without validation; null is kept as null.
							Item.Value = value == null ? null : value.ToString();
						}

						/// <summary>
						/// アクセサを生成します
						/// </summary>
						public static Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality> GetAccessor()
						{
							return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.Quality, XavcQuality>();
						}
						#endregion
						/// <summary>
						/// Item path for the quality setting under the VBR Video group.
						/// </summary>
						public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 VBR)/Video/Quality";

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

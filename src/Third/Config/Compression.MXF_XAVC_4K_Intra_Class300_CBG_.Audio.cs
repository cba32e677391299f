/*
 * Binds the CBG group's audio format setting to DefaultAudioFormat through static members that
 * read, parse and write one configuration item found by a slash-separated key. Value and Item look
 * the item up through the shared Util on every access. TryParse and TypeValue turn the stored
 * string back into an enum by searching a private table of display strings. The SetValue overloads
 * write through Item, and GetAccessor and the nested group accessor hand out typed Accessor
 * objects for the same item.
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
				public class Audio
				{
					#region ヘルパー
					/// <summary>
					/// グループ情報にアクセスするための Config.Group を返します。
					/// </summary>
					public static Group Group
					{
						get
						{
							// Resolved by Key on every get; the group is not cached in this class.
							return Cytaria.Config.Config.Util.GetGroup(Key);
						}
					}

					public static GroupAccessor GetAccessor()
					{
						return new GroupAccessor();
					}
					#endregion
					/// <summary>
					/// Format.Key below is this path with "/Format" appended.
					/// </summary>
					public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 CBG)/Audio";

					public class GroupAccessor : Third.Config.GroupAccessor<Audio>
					{
						#region ヘルパー
						public Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat> Format
						{
							get
							{
								// Each get builds a new Accessor whose type arguments tie the
								// Format item class to DefaultAudioFormat.
								return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat>();
							}
						}
						#endregion
					}

					#region 設定項目
					/// <summary>
					/// オーディオフォーマットを選択します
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
								return Item.Candidates;
							}
						}
						/// <summary>
						/// 文字列を設定値に変換します。
						/// </summary>
						public static bool TryParse(string value, out DefaultAudioFormat key)
						{
							// Set before any check, so a rejected string still leaves _24bit8ch,
							// the first table entry, in key; only the return value signals
							// success.
							key = DefaultAudioFormat._24bit8ch;
							// Exact, case-sensitive match on the display text: "24bit16ch" gives
							// _24bit16ch and true, while "24Bit16ch", an empty string or null
							// gives false.
							if (!_table.ContainsValue(value))
							{
								return false;
							}
							// The ContainsValue check has already proved that a match exists, and
							// each display string appears once, so the default pair never reaches
							// this line.
							key = _table.FirstOrDefault(s => s.Value == value).Key;
							return true;
						}

						/// <summary>
						/// 設定値を型付きで取得します。
						/// </summary>
						public static DefaultAudioFormat TypeValue
						{
							get
							{
								DefaultAudioFormat result;
								if (!TryParse(Value, out result))
								{
									// Reached when the stored string is not a display string in
									// _table, for example text written through SetValue(string).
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
						public static void SetValue(DefaultAudioFormat value)
						{
							Item.Value = value.ToAlias();
						}

						/// <summary>
						/// 設定値をセットします。（文字列）
						/// </summary>
						public static void SetValue(string value)
						{
							Item.Value = value == null ? null : value.ToString();
						}

						/// <summary>
						/// アクセサを生成します
						/// </summary>
						public static Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat> GetAccessor()
						{
							return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Audio.Format, DefaultAudioFormat>();
						}
						#endregion
						public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 CBG)/Audio/Format";

						/// <summary>
						/// 開発中の設定項目レベル
						/// </summary>
						public static int SettingLevel = 100;

						/// <summary>
						/// 表示文字列と設定値のマップです。
						/// </summary>
						private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string>()
						{
							{Third.Config.DefaultAudioFormat._24bit8ch , "24bit8ch"},
							{Third.Config.DefaultAudioFormat._24bit16ch , "24bit16ch"},
						};
					}
					#endregion
				}
			}
		}
	}
}

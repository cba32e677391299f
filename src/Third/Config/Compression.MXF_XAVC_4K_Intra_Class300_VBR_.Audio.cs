/*
 * Declares the VBR group's Audio part: its group Key, a Group lookup through the shared Util, and
 * a group accessor whose Format property returns a typed Accessor for the Format item and
 * DefaultAudioFormat.
 */
using Cytaria.Config;
using Third.Config;
using Third.Common;

namespace Third.Config
{
	public partial class R1
	{
		public partial class Compression
		{
			public partial class MXF_XAVC_4K_Intra_Class300_VBR_
			{
				public partial class Audio
				{
					#region ヘルパー
					/// <summary>
					/// グループ情報にアクセスするための Config.Group を返します。
					/// </summary>
					public static Group Group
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
					#endregion
					/// <summary>
					/// Child item keys under this group extend this path.
					/// </summary>
					public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 VBR)/Audio";

					public class GroupAccessor : Third.Config.GroupAccessor<Audio>
					{
						#region ヘルパー
						public Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat> Format
						{
							get
							{
								return new Accessor<Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, DefaultAudioFormat>();
							}
						}
						#endregion
					}
				}
			}
		}
	}
}

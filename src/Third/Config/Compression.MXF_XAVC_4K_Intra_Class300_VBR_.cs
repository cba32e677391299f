/*
 * Roots the VBR group: its Key, a Group lookup through the shared Util, and a group accessor whose
 * Video and Audio properties each return a new child group accessor.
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
				public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_4K_Intra_Class300_VBR_>
				{
					#region 子要素へのアクセサ
					/// <summary>
					/// MXF(XAVC 4K Intra Class300 VBR).Video に対するアクセスを提供します。
					/// </summary>
					public Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.GroupAccessor Video
					{
						get
						{
							// A new child accessor is built on every get.
							return new Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Video.GroupAccessor();
						}
					}

					/// <summary>
					/// MXF(XAVC 4K Intra Class300 VBR).Audio に対するアクセスを提供します。
					/// </summary>
					public Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.GroupAccessor Audio
					{
						get
						{
							return new Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.GroupAccessor();
						}
					}

					#endregion
				}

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
				/// The Video and Audio group keys extend this path with "/Video" and "/Audio".
				/// </summary>
				public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 VBR)";
			}
		}
	}
}

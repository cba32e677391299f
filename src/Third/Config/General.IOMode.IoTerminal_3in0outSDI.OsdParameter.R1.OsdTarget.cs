/*
 * Supplies the configuration path, a setting level and the enum-to-text table for the OsdTarget
 * entry under R1's OSD parameters.
 */
namespace Third.Config
{
	public partial class General
	{
		public partial class IOMode
		{
			public partial class IoTerminal_3in0outSDI
			{
				public partial class OsdParameter
				{
					public partial class R1
					{
						public partial class OsdTarget
						{
							#region MetaInfo
							/// <summary>
							/// Path under which this entry is looked up; it extends the R1 OSD
							/// parameter path by one segment.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R1/OsdTarget";
							public static int SettingLevel = 100;
							/// <summary>
							/// Six Third.Config.OsdTarget members, each paired with text spelled
							/// like the member name.
							/// </summary>
							private static global::System.Collections.Generic.Dictionary<Third.Config.OsdTarget, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.OsdTarget, string>()
							{
								{ Third.Config.OsdTarget.None, "None" },
								{ Third.Config.OsdTarget.Preview, "Preview" },
								{ Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
								{ Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
								{ Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
								{ Third.Config.OsdTarget.All, "All" },
							};
							#endregion
						}
					}
				}
			}
		}
	}
}

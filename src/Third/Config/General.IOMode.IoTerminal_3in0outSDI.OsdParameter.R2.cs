/*
 * Defines the R2 OSD parameter group. Group fetches it by Key from Cytaria.Config.Config.Util, and
 * GetAccessor returns a GroupAccessor that reaches the nested Content group and three typed item
 * accessors. The Keys of Content and OsdPosition both extend this Key by one segment.
 */
using Third.Common;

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
					public partial class R2
					{
						#region GroupInfo
						public static Cytaria.Config.Group Group
						{
							get { return Cytaria.Config.Config.Util.GetGroup(Key); }
						}
						#endregion


						#region GroupAccess
						/// <summary>
						/// Returns a new GroupAccessor on each call.
						/// </summary>
						public static General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.GroupAccessor GetAccessor()
						{
							return new General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.GroupAccessor();
						}

						/// <summary>
						/// Every property builds a new object on each read: either the Content
						/// group accessor or an Accessor pairing an R2 child class with its enum
						/// type.
						/// </summary>
						public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2>
						{
							public General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.GroupAccessor Content
							{
								get
								{
									return new General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.GroupAccessor();
								}
							}

							public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.OsdPosition, Third.Config.OsdPosition> OsdPosition
							{
								get
								{
									return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.OsdPosition, Third.Config.OsdPosition>();
								}
							}

							public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.OsdTarget, Third.Config.OsdTarget> OsdTarget
							{
								get
								{
									return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.OsdTarget, Third.Config.OsdTarget>();
								}
							}

							public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.OsdSize, Third.Config.OsdSize> OsdSize
							{
								get
								{
									return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.OsdSize, Third.Config.OsdSize>();
								}
							}
						}
						#endregion

						#region MetaInfo
						/// <summary>
						/// Prefix repeated literally in the Keys of Content and OsdPosition, so it
						/// cannot be changed alone.
						/// </summary>
						public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R2";
						#endregion
					}
				}
			}
		}
	}
}

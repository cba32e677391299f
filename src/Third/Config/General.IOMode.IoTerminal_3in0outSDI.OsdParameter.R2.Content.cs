/*
 * Groups the eight two-state OSD content settings under R2. Group fetches the configuration group
 * by Key from Cytaria.Config.Config.Util, and GetAccessor returns a GroupAccessor whose properties
 * each build a typed Accessor for one child setting. Every child's own Key is this Key followed by
 * a slash and the child's name, which ties the group path to its items. No state is held; each
 * call constructs new objects.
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
						public partial class Content
						{
							#region GroupInfo
							/// <summary>
							/// Resolved on every read; nothing here caches the group.
							/// </summary>
							public static Cytaria.Config.Group Group
							{
								get { return Cytaria.Config.Config.Util.GetGroup(Key); }
							}
							#endregion


							#region GroupAccess
							/// <summary>
							/// Returns a new GroupAccessor on each call, so two calls give distinct
							/// instances.
							/// </summary>
							public static General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.GroupAccessor GetAccessor()
							{
								return new General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.GroupAccessor();
							}

							/// <summary>
							/// Each property getter constructs a new Accessor on every read.
							/// Keeping one in a local avoids repeated allocation when it is used
							/// many times.
							/// </summary>
							public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content>
							{
								public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.CurrentTimeCode, Bool> CurrentTimeCode
								{
									get
									{
										return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.CurrentTimeCode, Bool>();
									}
								}

								public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.RemainTimeCode, Bool> RemainTimeCode
								{
									get
									{
										return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.RemainTimeCode, Bool>();
									}
								}

								public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.AudioLevelMeter, Bool> AudioLevelMeter
								{
									get
									{
										return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.AudioLevelMeter, Bool>();
									}
								}

								public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.UnderScan, Bool> UnderScan
								{
									get
									{
										return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.UnderScan, Bool>();
									}
								}

								public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.Background, Bool> Background
								{
									get
									{
										return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.Background, Bool>();
									}
								}

								public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.ContentName, Bool> ContentName
								{
									get
									{
										return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.ContentName, Bool>();
									}
								}

								public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.ChannelIndicator, Bool> ChannelIndicator
								{
									get
									{
										return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.ChannelIndicator, Bool>();
									}
								}

								public Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.Preview, Bool> Preview
								{
									get
									{
										return new Accessor<General.IOMode.IoTerminal_3in0outSDI.OsdParameter.R2.Content.Preview, Bool>();
									}
								}
							}
							#endregion

							#region MetaInfo
							/// <summary>
							/// Group path repeated literally as the prefix of each child's Key.
							/// Changing it alone would leave the children under the old path.
							/// </summary>
							public static string Key = "General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R2/Content";
							#endregion
						}
					}
				}
			}
		}
	}
}

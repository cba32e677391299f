/*
 * Holds the key "General/DFMode" and an On/Off table that pairs each ToggleState with its stored
 * text. It hands out an Accessor typed on this class and ToggleState.
 */
using Third.Common;
using System.Collections.Generic;
using Cytaria.Config;
using static Cytaria.Config.Config;

#pragma warning disable CS0642

namespace Third.Config
{
	public partial class General
	{
		public partial class DFMode
		{
			public static string Key = @"General/DFMode";
			public static int SettingLevel = 100;

			private static Dictionary<ToggleState, string> _table
				= new Dictionary<ToggleState, string>
					{
						{ ToggleState.On, "On" },
						{ ToggleState.Off, "Off" },
					};

			public static Accessor<DFMode, ToggleState> GetAccessor()
			{
				return new Accessor<DFMode, ToggleState>();
			}
		}
	}
}

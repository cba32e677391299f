/*
 * Provides string-only access to the "General/TagHistory" setting. Value reads through Util,
 * SetValue stores the given text through Item (including null), and GetAccessor hands out a
 * single-type Accessor for this class.
 */
using Third.Common;
using Cytaria.Config;
using static Cytaria.Config.Config;

#pragma warning disable CS0642

namespace Third.Config
{
	public partial class General
	{
		public class TagHistory
		{
			public static string Key = @"General/TagHistory";
			public static int SettingLevel = 100;

			public static string Value
			{
				get {
						return Util.GetValue(Key);
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public static Item Item
			{
				get{ return Util.GetItem(Key); }
			}

			public static void SetValue(string value)
			{
				Item.Value = value?.ToString();
			}

			public static Accessor<TagHistory> GetAccessor()
			{
				return new Accessor<TagHistory>();
			}
		}
	}
}

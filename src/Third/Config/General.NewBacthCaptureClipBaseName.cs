/*
 * Gives plain string access to the "General/NewBacthCaptureClipBaseName" setting, with no table or
 * typed parse. Value reads it through Util, and SetValue writes through the Item that Util returns
 * for the key.
 */
using Third.Common;
using Cytaria.Config;
using static Cytaria.Config.Config;

#pragma warning disable CS0642

namespace Third.Config
{
	public partial class General
	{
		public class NewBacthCaptureClipBaseName
		{
			public static string Key = @"General/NewBacthCaptureClipBaseName";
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

			/// <summary>
			/// A null argument is stored as null.
			/// </summary>
			public static void SetValue(string value)
			{
				Item.Value = value?.ToString();
			}

			public static Accessor<NewBacthCaptureClipBaseName> GetAccessor()
			{
				return new Accessor<NewBacthCaptureClipBaseName>();
			}
		}
	}
}

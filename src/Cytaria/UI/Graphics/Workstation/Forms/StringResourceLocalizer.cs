namespace Cytaria.UI.Graphics.Workstation.Forms
{
	using System;
	using System.Reflection;
	using Cytaria.Resource.Common;

	/// <summary>
	/// String resource localizer.
	/// </summary>
	internal static class StringResourceLocalizer
	{
		/// <summary>
		/// Resource path prefix.
		/// </summary>
		private const string BaseResourcePath = "Str_Config_IoMode_";

		/// <summary>
		/// Resource type.
		/// </summary>
		private static readonly Type ResourceType = typeof(Resources);

		/// <summary>
		/// Get localized string.
		/// </summary>
		/// <param name="value">Value of the localization.</param>
		/// <returns>Localized string.</returns>
		public static string GetLocalizedString(string value)
		{
			// Only public static properties match, so the resource name must be this prefix
			// followed exactly by the value.
			var prop = ResourceType.GetProperty(BaseResourcePath + value, BindingFlags.Static | BindingFlags.Public);

			if (prop == null)
			{
				// An unknown value yields an empty string rather than null.
				return string.Empty;
			}

			// A property whose value is not a string yields null here.
			return prop.GetValue(ResourceType, null) as string;
		}
	}
}

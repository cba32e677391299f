namespace Cytaria.Resource
{
    /// <summary>
    /// Looks up a string of the common resources by a name built at run time
    /// (e.g. "Str_DisplayMode_" + value + "_Short").
    /// </summary>
    public static class ResourceLocalizer
    {
        /// <summary>
        /// Gets the localized string of the resource name in the culture of Common.Resources.
        /// A name without a resource yields string.Empty.
        /// </summary>
        /// <param name="name">resource name</param>
        /// <returns>localized string</returns>
        public static string GetLocalizedString(string name)
        {
            return Common.Resources.ResourceManager.GetString(name, Common.Resources.Culture) ?? string.Empty;
        }
    }
}

using System;
using System.ComponentModel;
using System.Configuration;

namespace Third.Common
{
    /// <summary>
    /// Values of the appSettings section of the program's .exe.config.
    /// </summary>
    public static class AppConfigHelper
    {
        /// <summary>
        /// The value under key converted to T; default(T) when the key is not there.
        /// </summary>
        public static T GetValue<T>(string key)
        {
            var value = ConfigurationManager.AppSettings[key];
            if (value == null)
                return default(T);

            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value);
        }
    }
}

using System;
using System.Configuration;
using System.Globalization;

namespace Third.Service.SmartSensor
{
    /// <summary>
    /// Reads the watchdog's own keys ("SmartSensor.*") from the appSettings of its application
    /// configuration file.
    /// </summary>
    internal static class AppConfigHelper
    {
        /// <summary>
        /// The value of the key as T. A missing key gives null for a reference type and throws for a
        /// value type, as does text that does not convert.
        /// </summary>
        internal static T GetValue<T>(string key)
        {
            return (T)Convert.ChangeType(ConfigurationManager.AppSettings[key], typeof(T), CultureInfo.InvariantCulture);
        }
    }
}

using System.Globalization;
using Cytaria.Config;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// The tool's view of the settings store: appConfig is the store itself (current.xml over
    /// default.xml), staticConfig the static items the tool reads, GetCultureString the culture of
    /// the configured language.
    /// </summary>
    internal static class ConfigCls
    {
        public static Controller appConfig
        {
            get { return Controller.Instance; }
        }

        public static readonly StaticConfig staticConfig = new StaticConfig();

        public class StaticConfig
        {
            /// <summary>The data drive the media lie on (Static/DataDrive).</summary>
            public string mediaDrive
            {
                get { return Third.Config.Static.DataDrive.Value; }
            }
        }

        /// <summary>
        /// The culture name of the language setting (General/Language); English for any other.
        /// </summary>
        public static string GetCultureString()
        {
            switch ((Third.Config.General.Language.Value ?? string.Empty).ToUpper(CultureInfo.InvariantCulture))
            {
                case "CHINESE (SIMPLIFIED)":
                    return "zh-CN";
                case "CHINESE (TRADITIONAL)":
                    return "zh-TW";
                case "FRENCH":
                    return "fr-FR";
                case "GERMAN":
                    return "de-DE";
                case "ITALIAN":
                    return "it-IT";
                case "JAPANESE":
                    return "ja-JP";
                case "SPANISH":
                    return "es-ES";
                default:
                    return "en-US";
            }
        }
    }
}

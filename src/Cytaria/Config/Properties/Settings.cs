using System.Configuration;

namespace Cytaria.Config.Properties
{
    /// <summary>
    /// applicationSettings section "Cytaria.Config.Properties.Settings" of the program's .exe.config.
    /// DefaultConfigPath names the default settings file; a relative path is taken from the
    /// program's folder.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [DefaultSettingValue("default.xml")]
        public string DefaultConfigPath => (string)this["DefaultConfigPath"];
    }
}

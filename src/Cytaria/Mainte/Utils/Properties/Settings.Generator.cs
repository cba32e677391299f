/*
 * Completes the generated Settings class with a public parameterless constructor, which creating
 * the Default instance relies on, plus two empty event handlers.
 */
using System.Configuration;
using Cytaria.Mainte.Utils.Properties;

namespace Cytaria.Mainte.Utils.Properties
{
    sealed partial class Settings : ApplicationSettingsBase
    {
        public Settings()
        { 
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        { 
        }

        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        { 
        }
    }
}

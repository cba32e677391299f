namespace Cytaria.Mainte.ToolMain.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The storage manager's program: a '|'-separated list of places it may be installed in.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Program Files\\Intel\\Intel Matrix Storage Manager\\IAStorUI.exe|C:\\Program Files (x86)\\Intel\\Intel Matrix Storage Manager\\IAStorUI.exe")]
        public string StorageManagerShell {
            get {
                return ((string)(this["StorageManagerShell"]));
            }
        }
        
        /// <summary>
        /// The storage manager's status program, started beside it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Program Files\\Intel\\Intel Matrix Storage Manager\\IAStorIcon.exe")]
        public string StorageManagerStatus {
            get {
                return ((string)(this["StorageManagerStatus"]));
            }
        }
    }
}

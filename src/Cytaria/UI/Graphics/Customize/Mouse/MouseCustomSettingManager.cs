/*
 * Lists the mouse customization sets saved as .mse files in one settings folder, and saves a
 * MouseCustomInfo there under a chosen name. The name list is rescanned when SettingPath changes
 * and on every GetMouseCustomNameList call.
 */
using System.Collections.Generic;

namespace Cytaria.UI.Graphics.Customize.Mouse
{
    public class MouseCustomSettingManager {
        public const string MOUSE_CUSTOM_FILE_EXT = ".mse";
        public const string MOUSE_CUSTOM_SEARCH_FILE = "*.mse";
        private string m_settingPath = "";
        /// <summary>
        /// The list is cleared and refilled in place on each rescan, so callers share one instance.
        /// </summary>
        public List<string> m_mouseCustomNameList = new List<string>();

        public MouseCustomSettingManager() { }

        public string SettingPath {
            get {
                return this.m_settingPath;
            }
            set {
                if (value != this.m_settingPath) {
                    this.m_settingPath = value;
                    this.ReloadSettingPath();
                }
            }
        }

        public List<string> GetMouseCustomNameList() {
            this.ReloadSettingPath();
            return this.m_mouseCustomNameList;
        }
        /// <summary>
        /// info must not be null; the path is SettingPath joined with the name and .mse, so name
        /// Right with SettingPath cfg gives cfg\Right.mse.
        /// </summary>
        public bool SaveEx(MouseCustomInfo info, string mouseCustomName) {
            string keyboardShortcutFile = StructShortcutFilePath(this.SettingPath, mouseCustomName);
            return info.WriteXmlFile(keyboardShortcutFile);
        }

        public static string StructShortcutFilePath(string configPath, string mouseCustomName) {
            return System.IO.Path.Combine(configPath, mouseCustomName + MOUSE_CUSTOM_FILE_EXT);
        }

        private void ReloadSettingPath() {
            this.m_mouseCustomNameList.Clear();
            string fileName = this.m_settingPath;
            // A folder that does not exist leaves the list empty.
            if (!System.IO.Directory.Exists(fileName)) {
                return;
            }

            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(fileName);
            System.IO.FileInfo[] fileInfos = dirInfo.GetFiles(MOUSE_CUSTOM_SEARCH_FILE);
            foreach (System.IO.FileInfo fileinfo in fileInfos) {
                this.m_mouseCustomNameList.Add(System.IO.Path.GetFileNameWithoutExtension(fileinfo.Name));
            }
        }
    }
}

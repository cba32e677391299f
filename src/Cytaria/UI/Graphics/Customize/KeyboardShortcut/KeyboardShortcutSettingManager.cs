/*
 * Lists the keyboard shortcut sets saved as .key files in one settings folder, and saves a
 * KeyboardShortcutInfo into that folder under a chosen name. The name list is rebuilt by scanning
 * the folder when SettingPath changes and every time GetKeyboardCustomNameList is called.
 */
using System.Collections.Generic;

namespace Cytaria.UI.Graphics.Customize.KeyboardShortcut
{
    public class KeyboardShortcutSettingManager {
        public const string KEYBOARD_SHORTCUT_FILE_EXT = ".key";
        public const string KEYBOARD_SHORTCUT_SEARCH_FILE = "*.key";
        private string m_settingPath = "";
        /// <summary>
        /// The same list instance is cleared and refilled on each rescan, so a caller holding it
        /// sees its contents change.
        /// </summary>
        public List<string> m_keyboardShortcutNameList = new List<string>();

        public KeyboardShortcutSettingManager() { }

        public string SettingPath {
            get {
                return this.m_settingPath;
            }
            set {
                // Setting the same path again skips the rescan.
                if (value != this.m_settingPath) {
                    this.m_settingPath = value;
                    this.ReloadSettingPath();
                }
            }
        }

        public List<string> GetKeyboardCustomNameList() {
            this.ReloadSettingPath();
            return this.m_keyboardShortcutNameList;
        }

        public bool SaveEx(KeyboardShortcutInfo info, string keyboardCustomName) {
            if (info == null) {
                return false;
            }
            // Example: with SettingPath cfg and name Default, Path.Combine gives cfg\Default.key
            // on Windows; the file is written under the info's own target.
            string keyboardShortcutFile = StructShortcutFilePath(this.SettingPath, keyboardCustomName);
            return info.WriteXmlFile(keyboardShortcutFile);
        }

        public static string StructShortcutFilePath(string configPath, string keyboardCustomName) {
            return System.IO.Path.Combine(configPath, keyboardCustomName + KEYBOARD_SHORTCUT_FILE_EXT);
        }

        private void ReloadSettingPath() {
            this.m_keyboardShortcutNameList.Clear();
            string fileName = this.m_settingPath;
            // A folder that does not exist leaves the list empty.
            if (!System.IO.Directory.Exists(fileName)) {
                return;
            }

            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(fileName);
            System.IO.FileInfo[] fileInfos = dirInfo.GetFiles(KEYBOARD_SHORTCUT_SEARCH_FILE);
            foreach (System.IO.FileInfo fileinfo in fileInfos) {
                // Names are file names without the .key extension, in the order GetFiles returns
                // them.
                this.m_keyboardShortcutNameList.Add(System.IO.Path.GetFileNameWithoutExtension(fileinfo.Name));
            }
        }
    }
}

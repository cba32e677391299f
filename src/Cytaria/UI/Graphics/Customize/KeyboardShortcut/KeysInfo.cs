/*
 * Turns a Keys combination into readable text, builds a combination from a key code and modifier
 * flags, and defines the item stored for each combination in a shortcut table.
 */
using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Customize.KeyboardShortcut
{
    public class KeysInfo {
        public Keys m_keys;

        public KeysInfo(Keys keys) {
            this.m_keys = keys;
        }

        public override string ToString() {
            return GetInputKeyborad(this.m_keys);
        }

        /// <summary>
        /// Builds "Modifier +" parts in Shift, Control, Alt order, then adds the key name: S with
        /// Shift and Control gives "Shift + Control + S".
        /// </summary>
        public static string GetInputKeyborad(Keys keyData) {
            String desc = "";
            if ((keyData & Keys.Shift) == Keys.Shift) {
                if (desc != "") {
                    desc += " ";
                }
                desc += "Shift +";
            }
            if ((keyData & Keys.Control) == Keys.Control) {
                if (desc != "") {
                    desc += " ";
                }
                desc += "Control +";
            }
            if ((keyData & Keys.Alt) == Keys.Alt) {
                if (desc != "") {
                    desc += " ";
                }
                desc += "Alt +";
            }
            if (desc != "") {
                desc += " ";
            }
            Keys realKeys = (keyData & Keys.KeyCode);
            Console.WriteLine(realKeys.ToString());
            string keyStr = "";
            // A bare modifier key held with its own flag, such as ControlKey with Control, gives
            // "Control + " with no key name, because ShiftKey, ControlKey and Menu are left out.
            if (realKeys != Keys.ShiftKey && realKeys != Keys.ControlKey && realKeys != Keys.Menu) {
                keyStr = realKeys.ToString();
            }
            return desc + keyStr;
        }

        /// <summary>
        /// Any int is accepted as the key code, and the flags add the same modifier bits that
        /// LoadXmlFile adds, so GetKeys(83, true, true, false) equals S|Shift|Control.
        /// </summary>
        public static Keys GetKeys(int keyCode, bool isShift, bool isControl, bool isAlt) {
            Keys keys = Keys.None;
            try {
                keys = (Keys)keyCode;
                if (isShift) {
                    keys = (keys | Keys.Shift);
                }
                if (isControl) {
                    keys = (keys | Keys.Control);
                }
                if (isAlt) {
                    keys = (keys | Keys.Alt);
                }
            }
            catch {
                return keys;
            }
            return keys;
        }
    }

    /// <summary>
    /// Pairs a function name with an enable flag; the key combination is the dictionary key in
    /// KeyboardShortcutInfo, not a field here.
    /// </summary>
    public class KeyboardShortcutItem {
        public bool Enable;
        public string FuncName = "";

        public KeyboardShortcutItem(bool enable, string funcName) {
            this.Enable = enable;
            this.FuncName = funcName;
        }
    }
}

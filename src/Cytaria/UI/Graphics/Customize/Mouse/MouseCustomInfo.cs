using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Cytaria.UI.Graphics.Customize.Mouse
{
    /// <summary>
    /// One mouse action of a list: whether it is on and the public method of the screen it calls.
    /// </summary>
    public class MouseCustomItem
    {
        public bool Enable;
        public string FuncName = "";

        public MouseCustomItem(bool enable, string funcName)
        {
            this.Enable = enable;
            this.FuncName = funcName;
        }
    }

    /// <summary>
    /// Mouse customization of one list (target): the method each click (button, single or double,
    /// with modifier keys) calls. Kept in a *.mse file beside the other targets, in the layout of
    /// the keyboard-shortcut files: &lt;data target="..." multiselect="1"&gt;&lt;mouse code=".."
    /// enable=".." command=".."/&gt;&lt;/data&gt;.
    /// </summary>
    public class MouseCustomInfo
    {
        public string m_target = null;

        public Dictionary<MouseCodes, MouseCustomItem> m_mouseCustomItems = new Dictionary<MouseCodes, MouseCustomItem>();

        public MouseCustomInfo(string target)
        {
            m_target = target;
        }

        /// <summary>Whether the list lets several rows be selected at once.</summary>
        public bool IsEnableMultiSelect { get; set; } = true;

        /// <summary>A single click of some button calls a method.</summary>
        public bool IsCustomSingleClick => Enabled().Any(x => !IsDoubleClick(x));

        /// <summary>A double click of some button calls a method.</summary>
        public bool IsCustomDoubleClick => Enabled().Any(IsDoubleClick);

        /// <summary>
        /// Some button has both its single and its double click bound, so a first click has to wait
        /// out the double-click time before it counts as a single click.
        /// </summary>
        public bool IsExactClickTiming
        {
            get
            {
                var codes = Enabled().ToList();
                return codes.Any(x => !IsDoubleClick(x) && codes.Contains(x + 1));
            }
        }

        private IEnumerable<MouseCodes> Enabled()
        {
            return m_mouseCustomItems.Where(x => x.Value != null && x.Value.Enable && !string.IsNullOrEmpty(x.Value.FuncName)).Select(x => x.Key);
        }

        private static bool IsDoubleClick(MouseCodes code)
        {
            return ((int)(code & MouseCodes.MouseCode) & 1) == 1;
        }

        /// <summary>The code of a click of buttons (clicks 2 or more: a double click), with the modifier keys held now.</summary>
        public static MouseCodes ConvertToMouseCodes(MouseButtons buttons, int clicks)
        {
            MouseCodes code;
            switch (buttons)
            {
                case MouseButtons.Left: code = MouseCodes.LeftClick; break;
                case MouseButtons.Right: code = MouseCodes.RightClick; break;
                case MouseButtons.Middle: code = MouseCodes.MiddleClick; break;
                case MouseButtons.XButton1: code = MouseCodes.XButton1Click; break;
                case MouseButtons.XButton2: code = MouseCodes.XButton2Click; break;
                default: return MouseCodes.None;
            }
            if (clicks > 1)
            {
                code += 1;
            }
            Keys modifiers = Control.ModifierKeys;
            if ((modifiers & Keys.Shift) == Keys.Shift) code |= MouseCodes.Shift;
            if ((modifiers & Keys.Control) == Keys.Control) code |= MouseCodes.Control;
            if ((modifiers & Keys.Alt) == Keys.Alt) code |= MouseCodes.Alt;
            return code;
        }

        public static MouseCodes ConvertToMouseCodes(MouseEventArgs e)
        {
            return ConvertToMouseCodes(e.Button, e.Clicks);
        }

        public MouseCustomItem GetMouseCustomItem(MouseCodes code)
        {
            MouseCustomItem item;
            return m_mouseCustomItems.TryGetValue(code, out item) ? item : null;
        }

        public void SetMouseCustomItem(MouseCodes code, bool enable, string funcName)
        {
            m_mouseCustomItems[code] = new MouseCustomItem(enable, funcName);
        }

        /// <summary>
        /// Writes this target into file, replacing what the file held for it and keeping the other
        /// targets.
        /// </summary>
        public bool WriteXmlFile(string file)
        {
            if (string.IsNullOrEmpty(m_target)) return false;

            var xmlDocument = new XmlDocument();
            try
            {
                XmlElement root;
                if (File.Exists(file))
                {
                    FileAttributes fa = File.GetAttributes(file);
                    if ((fa & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        File.SetAttributes(file, fa & ~FileAttributes.ReadOnly);
                    }
                    xmlDocument.Load(file);
                    root = xmlDocument.DocumentElement;
                    foreach (XmlNode node in root.SelectNodes("data"))
                    {
                        if (node.Attributes["target"].Value.ToLower() == m_target.ToLower())
                        {
                            root.RemoveChild(node);
                        }
                    }
                }
                else
                {
                    xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null));
                    root = xmlDocument.CreateElement("mouse-custom");
                    xmlDocument.AppendChild(root);
                }

                XmlElement data = xmlDocument.CreateElement("data");
                data.SetAttribute("target", m_target.ToLower());
                data.SetAttribute("multiselect", IsEnableMultiSelect ? "1" : "0");
                root.AppendChild(data);
                foreach (var item in m_mouseCustomItems.Where(x => x.Value != null && !string.IsNullOrEmpty(x.Value.FuncName)))
                {
                    XmlElement mouse = xmlDocument.CreateElement("mouse");
                    mouse.SetAttribute("code", ((int)item.Key).ToString());
                    mouse.SetAttribute("enable", item.Value.Enable ? "1" : "0");
                    mouse.SetAttribute("command", item.Value.FuncName);
                    data.AppendChild(mouse);
                }

                using (var writer = new XmlTextWriter(file, Encoding.UTF8) { Formatting = Formatting.Indented })
                {
                    xmlDocument.WriteTo(writer);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>Reads this target from file; false when the file is missing or unreadable.</summary>
        public bool LoadXmlFile(string file)
        {
            if (!File.Exists(file)) return false;
            m_mouseCustomItems.Clear();
            try
            {
                var xmlDocument = new XmlDocument();
                xmlDocument.Load(file);
                foreach (XmlNode data in xmlDocument.DocumentElement.SelectNodes("data"))
                {
                    if (data.Attributes["target"].Value.ToLower() != m_target.ToLower()) continue;
                    IsEnableMultiSelect = data.Attributes["multiselect"]?.Value != "0";
                    foreach (XmlNode mouse in data.SelectNodes("mouse"))
                    {
                        SetMouseCustomItem((MouseCodes)Convert.ToInt32(mouse.Attributes["code"].Value),
                            mouse.Attributes["enable"].Value == "1", mouse.Attributes["command"].Value);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}

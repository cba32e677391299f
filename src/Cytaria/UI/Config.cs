/*
 * Wraps configuration items from Cytaria.Config.Controller in ItemEx objects that turn their
 * string values into bools, numbers, enums and lists. It caches each wrapper in one shared, locked
 * dictionary. Items are found in one of three ways: by an explicit slash-separated key, by a key
 * plus extra path segments, or from the name of the property getter that calls the parameterless
 * FindItemEx. Keys and Default flatten the live settings tree and a default XML file into the same
 * "Group/Sub/Item" key form. GetAppSetting supplies the default file's location.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Third.Common;
using Cytaria.Config;
using Convert = System.Convert;
using DiagnosticsProcess = System.Diagnostics.Process;

namespace Cytaria.UI {
    public class Config {
        public class ItemEx {
            internal ItemEx(Cytaria.Config.Item item) {
                this.Item = item;
                if (item == null) {
                    Logging.Warning("ItemEx: item is null");
                }
            }
            public Cytaria.Config.Item Item { get; }
            public bool IsNull => this.Item == null;
            public bool IsNullOrEmpty => (this.Item == null || string.IsNullOrEmpty(this.Item.Value));
            public System.Collections.Generic.List<string> Candidates => this.Item.Candidates.ToList();
            public string Value {
                set {
                    GuiTransaction.Exec(() => this.Item.Value = value);
                }
            }
            public override string ToString() {
                if (this.Item != null) {
                    return this.Item.Value;
                }
                return string.Empty;
            }
            /// <summary>
            /// "On" and "Off" are matched exactly. Any other text goes to Convert.ToBoolean, which
            /// accepts "True" or "False" in any letter case and throws FormatException on anything
            /// else, such as "on".
            /// </summary>
            public bool ToBool() {
                if (this.IsNullOrEmpty) {
                    return false;
                }
                switch (this.Item.Value) {
                    case "On": return true;
                    case "Off": return false;
                    default: return System.Convert.ToBoolean(this.Item.Value);
                }
            }
            public int ToInt32() {
                if (!this.IsNullOrEmpty) {
                    return System.Convert.ToInt32(this.Item.Value);
                }
                return 0;
            }
            public long ToInt64() {
                if (!this.IsNullOrEmpty) {
                    return System.Convert.ToInt64(this.Item.Value);
                }
                return 0;
            }
            /// <summary>
            /// For items with candidates, the result is the value's position in the candidate list,
            /// not a parsed number. For example, candidates "Low", "Mid", "High" with value "Mid"
            /// give 1.
            /// </summary>
            public uint ToUInt32() {
                if (!this.IsNullOrEmpty) {
                    if (this.Item.Candidates.Any()) {
                        return (uint)this.Item.Candidates.ToList().FindIndex(s => s == this.Item.Value);
                    } else {
                        return System.Convert.ToUInt32(this.Item.Value);
                    }
                }
                return 0;
            }
            public ulong ToUInt64() {
                if (!this.IsNullOrEmpty) {
                    return System.Convert.ToUInt64(this.Item.Value);
                }
                return 0;
            }
            /// <summary>
            /// Parses with the shared en-US Culture and uses TryParse, so "1.5" reads as 1.5 on any
            /// machine. Unparsable text gives 0 instead of throwing, unlike the Convert-based
            /// integer methods above.
            /// </summary>
            public float ToFloat() {
                if (this.Item != null && float.TryParse(this.Item.Value, System.Globalization.NumberStyles.Any, Config.Culture, out var result)) {
                    return result;
                }
                return 0f;
            }

            public T To<T>(T defaultValue) {
                if (!IsNullOrEmpty) {
                    return Item.To(defaultValue);
                }
                return defaultValue;
            }

            /// <summary>
            /// Splits the value on commas and keeps only pieces that exactly match a name of enum
            /// T. With names Red and Blue, "Red,Blue,Pink" gives [Red, Blue]. A space after a comma
            /// makes that piece fail the match. A null Item gives an empty list.
            /// </summary>
            public List<T> ToList<T>() {
                var list = new List<T>();
                if (Item != null) {
                    list.AddRange(
                        Item.Value.Split(',')
                        .Where(str => Enum.GetNames(typeof(T)).Contains(str))
                        .Select(str => (T)System.Enum.Parse(typeof(T), str)));
                }
                return list;
            }

            /// <summary>
            /// Each operator treats a null ItemEx as the type's default: null for string, false for
            /// bool, and zero for numbers. An ItemEx holding a null Item converts to an empty
            /// string instead.
            /// </summary>
            public static implicit operator string(ItemEx item) {
                return item?.ToString();
            }
            public static implicit operator bool(ItemEx item) {
                return item?.ToBool() ?? false;
            }
            public static implicit operator int(ItemEx item) {
                return item?.ToInt32() ?? 0;
            }
            public static implicit operator long(ItemEx item) {
                return item?.ToInt64() ?? 0L;
            }
            public static implicit operator uint(ItemEx item) {
                return item?.ToUInt32() ?? 0;
            }
            public static implicit operator ulong(ItemEx item) {
                return item?.ToUInt64() ?? 0UL;
            }
            public static implicit operator float(ItemEx item) {
                return item?.ToFloat() ?? 0f;
            }
        }
        /// <summary>
        /// Shared cache for both lookup styles, keyed either by slash paths or by '+'-joined getter
        /// names. Every access holds its lock.
        /// </summary>
        private static readonly Dictionary<string, ItemEx> itemex = new Dictionary<string, ItemEx>();
        /// <summary>
        /// Appends each argument as a further path segment, so FindItemEx("Audio", 2, "Level")
        /// looks up "Audio/2/Level".
        /// </summary>
        public static ItemEx FindItemEx(string key, params object[] args) {
            foreach (var arg in args) {
                key += "/" + arg;
            }
            return FindItemEx(key);
        }
        /// <summary>
        /// Missing keys are not cached, so each later lookup of the same key queries Controller
        /// again and logs another warning.
        /// </summary>
        public static ItemEx FindItemEx(string key) {
            lock (itemex) {
                if (itemex.Keys.Contains(key)) {
                    return itemex[key];
                } else {
                    var item = Cytaria.Config.Controller.Instance.GetItem(key);
                    if (item == null) {
                        Logger.Process.Warn("Key not found: {0}", key);
                        return null;
                    }
                    return itemex[key] = new ItemEx(item);
                }
            }
        }
        /// <summary>
        /// This must be called straight from a property getter, because StackFrame(1) is taken as
        /// that getter; a wrapper in between gives a different method. For example, the getter of
        /// Mode in nested class Config+Video gives "Cytaria.UI.Config+Video+Mode" and the key
        /// "Video/Mode".
        /// </summary>
        protected static ItemEx FindItemEx() {
            var method = new System.Diagnostics.StackFrame(1).GetMethod();
            // Only property getters pass. A call from an ordinary method logs a warning and
            // returns null without touching the cache.
            if (!method.Name.StartsWith("get_")) {
                Logger.Process.Warn("FindItemEx: Invalid method: {0}+{1}", method.DeclaringType.FullName, method.Name);
                return null;
            }
            var fullname = method.DeclaringType.FullName;
            fullname += "+" + method.Name.Substring(4);
            // C# lock is reentrant on the same thread, so the nested FindItemEx(key) call below
            // takes this lock again without blocking.
            lock (itemex) {
                if (itemex.Keys.Contains(fullname)) {
                    return itemex[fullname];
                } else {
                    var key = "";
                    // Skip(1) drops the namespace and the outer Config type. Substring(1) then
                    // removes the leading slash that the loop puts before the first segment.
                    foreach (var group in fullname.Split('+').Skip(1)) {
                        key += "/" + group;
                    }
                    // The result is cached under the getter name even when it is null. A missing
                    // key is therefore looked up and warned about only once per property, unlike
                    // FindItemEx(string).
                    return itemex[fullname] = FindItemEx(key.Substring(1));
                }
            }
        }
        public static System.Globalization.CultureInfo Culture = new System.Globalization.CultureInfo("en-US");
        public static List<string> Keys {
            get {
                var keyList = new List<string>();
                var settingPath = Cytaria.Config.Controller.Instance.Table.Settings;
                foreach (var group in settingPath.Groups) {
                    keyList.AddRange(_EnumItem(group.Name, group));
                }
                return keyList;
            }
        }
        /// <summary>
        /// Subgroup paths come before the group's own items. A group Video holding subgroup Out
        /// (with item Size) and item Mode gives "Video/Out/Size", then "Video/Mode".
        /// </summary>
        private static string[] _EnumItem(string path, Group group) {
            var list = new List<string>();
            foreach (var _group in group.Groups) {
                list.AddRange(_EnumItem(path + "/" + _group.Name, _group));
            }
            foreach (var item in group.Items) {
                list.Add(string.Format("{0}/{1}", path, item.Key));
            }
            return list.ToArray();
        }
        /// <summary>
        /// Reads and deserializes the default XML file on every access, opening it read-only with
        /// FileShare.Read. A missing file or malformed XML throws from this getter.
        /// </summary>
        public static Dictionary<string, string> Default {
            get {
                var name = GetAppSetting("DefaultConfigPath", "d:\\config\\default.xml");
                var serializer = new XmlSerializer(typeof(Configuration));
                using (var fs = new FileStream(name, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                    var config = (Configuration)serializer.Deserialize(fs);
                    return _EnumItem("", config.Settings.Groups);
                }
            }
        }
        /// <summary>
        /// Top-level groups get no leading slash because path starts empty. A path reached twice
        /// makes Dictionary.Add throw ArgumentException.
        /// </summary>
        private static Dictionary<string, string> _EnumItem(string path, IEnumerable<Group> groups) {
            var dic = new Dictionary<string, string>();
            if (path != "")
                path += "/";
            foreach (var group in groups) {
                var grpath = path + group.Name;
                foreach (var kv in _EnumItem(grpath, group.Groups)) {
                    dic.Add(kv.Key, kv.Value);
                }
                foreach (var item in group.Items) {
                    dic.Add(string.Format("{0}/{1}", grpath, item.Key), item.Value);
                }
            }
            return dic;
        }

        /// <summary>
        /// Returns the named value from applicationSettings in the executable's .config file. Any
        /// failure, including a missing node, returns defVal, or "default.xml" when defVal is null.
        /// </summary>
        public static string GetAppSetting(string name, string defVal) {
            try {

                // Under unit tests, the fixed test file path is returned whatever name and defVal
                // are.
                if (UnitTestHelper.IsRunningOnUnitTest) {
                    return @"Third.Test\default.xml";
                }

                var p = DiagnosticsProcess.GetCurrentProcess();
                var doc = new System.Xml.XmlDocument();
                // MainModule.FileName is already an absolute path, so Path.Combine returns it
                // unchanged and StartupPath does not affect the result.
                doc.Load(Path.Combine(System.Windows.Forms.Application.StartupPath, p.MainModule.FileName + ".config"));
                // Takes the first setting node whose name attribute equals name, then the text of
                // its value child. A missing node anywhere along this chain throws and lands in
                // the catch below.
                return doc["configuration"]["applicationSettings"]["Cytaria.Config.Properties.Settings"]
                    .ChildNodes.Cast<System.Xml.XmlNode>()
                    .FirstOrDefault(n => n.Attributes.GetNamedItem("name").Value == name).ChildNodes.Cast<System.Xml.XmlNode>()
                    .FirstOrDefault(n => n.Name == "value").InnerText;
            }
            catch {
                defVal = defVal ?? "default.xml";
            }
            return defVal;
        }
    }
}

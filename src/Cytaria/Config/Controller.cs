using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Cytaria.Config
{
    /// <summary>
    /// The settings store. It reads the default settings file (every key with its candidates and
    /// default value), lays the values of the current-settings file over it, and writes all values
    /// to the current-settings file on Save. The one instance loads the file named by
    /// Properties.Settings.DefaultConfigPath (relative to the program's folder, %VAR% expanded)
    /// when first used, with current.xml beside it; Initialize loads other files.
    /// </summary>
    public class Controller
    {
        private const string CurrentFileName = "current.xml";

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(Configuration));

        public static Controller Instance { get; } = CreateInstance();

        private Controller()
        {
        }

        private readonly object _lock = new object();
        private Dictionary<string, Group> _groups = new Dictionary<string, Group>();
        private Dictionary<string, Item> _items = new Dictionary<string, Item>();
        private Dictionary<Item, string> _defaults = new Dictionary<Item, string>();
        private string _currentFile;

        /// <summary>Raised with NodeEventArgs whenever the value of any item changes; the sender is the item.</summary>
        public event EventHandler ValueChanged;

        public Configuration Table { get; private set; } = new Configuration();

        public bool IsInitialized { get; private set; }

        /// <summary>The current-settings file that Save writes.</summary>
        public string CurrentFile => _currentFile;

        /// <summary>Why the last Initialize or Save failed.</summary>
        public string Message { get; private set; } = string.Empty;

        private static Controller CreateInstance()
        {
            var controller = new Controller();
            string path;
            try
            {
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Environment.ExpandEnvironmentVariables(Properties.Settings.Default.DefaultConfigPath));
            }
            catch (Exception e)
            {
                controller.Message = e.Message;
                return controller;
            }
            controller.Initialize(path, Path.Combine(Path.GetDirectoryName(path), CurrentFileName));
            return controller;
        }

        /// <summary>
        /// Loads cfgFile, then the values of currentFile where it exists. Values of the default
        /// file may name environment variables (%HOME%), which are expanded here.
        /// </summary>
        public bool Initialize(string cfgFile, string currentFile)
        {
            lock (_lock)
            {
                try
                {
                    var table = Read(cfgFile);
                    var groups = new Dictionary<string, Group>();
                    var items = new Dictionary<string, Item>();
                    Index(table.Settings, groups, items);

                    var defaults = new Dictionary<Item, string>();
                    foreach (var item in items.Values)
                    {
                        item.Value = item.Value == null ? null : Environment.ExpandEnvironmentVariables(item.Value);
                        defaults[item] = item.Value;
                    }

                    if (File.Exists(currentFile))
                    {
                        var current = Read(currentFile);
                        var currentItems = new Dictionary<string, Item>();
                        Index(current.Settings, new Dictionary<string, Group>(), currentItems);
                        foreach (var pair in currentItems)
                        {
                            if (items.TryGetValue(pair.Key, out var item))
                            {
                                item.Value = pair.Value.Value;
                            }
                        }
                    }

                    foreach (var item in items.Values)
                    {
                        item.ValueChanged += OnItemValueChanged;
                    }

                    Table = table;
                    _groups = groups;
                    _items = items;
                    _defaults = defaults;
                    _currentFile = currentFile;
                    Message = string.Empty;
                    IsInitialized = true;
                }
                catch (Exception e)
                {
                    Message = $"{cfgFile}: {e.Message}";
                    IsInitialized = false;
                }
                return IsInitialized;
            }
        }

        /// <summary>Writes every value to the current-settings file.</summary>
        public bool Save()
        {
            lock (_lock)
            {
                if (!IsInitialized)
                {
                    return false;
                }
                try
                {
                    using (var writer = new StreamWriter(_currentFile))
                    {
                        Serializer.Serialize(writer, Table);
                    }
                    Message = string.Empty;
                    return true;
                }
                catch (Exception e)
                {
                    Message = $"{_currentFile}: {e.Message}";
                    return false;
                }
            }
        }

        /// <summary>Sets every item back to the value of the default settings file.</summary>
        public void RestoreDefault()
        {
            foreach (var pair in _defaults)
            {
                pair.Key.Value = pair.Value;
            }
        }

        /// <summary>
        /// Sets every item back to the value saved in the current-settings file (the default value
        /// where it holds none), dropping changes not saved and taking in a file written by
        /// another program.
        /// </summary>
        public void RestoreCurrent()
        {
            var saved = new Dictionary<string, Item>();
            if (File.Exists(_currentFile))
            {
                Index(Read(_currentFile).Settings, new Dictionary<string, Group>(), saved);
            }
            foreach (var pair in _defaults)
            {
                pair.Key.Value = saved.TryGetValue(pair.Key.Path, out var item) ? item.Value : pair.Value;
            }
        }

        /// <summary>The top group of that name, or null.</summary>
        public Group FindGroup(string name) => Table.Settings.FindGroup(name);

        /// <summary>Every group of that name, at any depth.</summary>
        public IEnumerable<Group> FindGroupAll(string name) => _groups.Values.Where(g => g.Name == name);

        public Group GetGroup(string path) => _groups.TryGetValue(NormalizePath(path), out var group) ? group : null;

        public Item GetItem(string path) => _items.TryGetValue(NormalizePath(path), out var item) ? item : null;

        public double GetDoubleValue(string path) => Convert.ToDouble(GetItem(path).Value, CultureInfo.InvariantCulture);

        /// <summary>
        /// Key paths are written "A/B/C"; a path without '/' may be written "A.B.C". Names with a
        /// dot ("1920x1080 59.94i") therefore need the '/' form.
        /// </summary>
        internal static string[] SplitPath(string path) => path.Split(path.IndexOf('/') >= 0 ? '/' : '.');

        private static string NormalizePath(string path) => path == null ? string.Empty : string.Join("/", SplitPath(path));

        private void OnItemValueChanged(object sender, EventArgs e) => ValueChanged?.Invoke(sender, e);

        private static Configuration Read(string file)
        {
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return (Configuration)Serializer.Deserialize(stream);
            }
        }

        /// <summary>Links every group and item to its parent and files them under their paths.</summary>
        private static void Index(Group group, Dictionary<string, Group> groups, Dictionary<string, Item> items)
        {
            foreach (var item in group.Items)
            {
                item.ParentGroup = group;
                items[item.Path] = item;
            }
            foreach (var child in group.Groups)
            {
                child.Parent = group;
                groups[child.Path] = child;
                Index(child, groups, items);
            }
        }
    }
}

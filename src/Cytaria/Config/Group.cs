using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Cytaria.Config
{
    /// <summary>A settings group: its items and child groups, as the settings file holds them.</summary>
    public class Group
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlElement("Item")]
        public List<Item> Items { get; set; } = new List<Item>();

        [XmlElement("Group")]
        public List<Group> Groups { get; set; } = new List<Group>();

        /// <summary>The enclosing group; null for the Settings root.</summary>
        internal Group Parent;

        /// <summary>"General/IOMode" for a group under the root; the root itself has no path.</summary>
        internal string Path => Parent?.Parent == null ? Name : Parent.Path + "/" + Name;

        /// <summary>The child group of that name, or null.</summary>
        public Group FindGroup(string name) => Groups.FirstOrDefault(g => g.Name == name);

        /// <summary>The item of that key in this group, or null.</summary>
        public Item FindItem(string key) => Items.FirstOrDefault(i => i.Key == key);

        /// <summary>The item under a path below this group ("Sub/Key" or "Sub.Key"), or null.</summary>
        public Item GetItem(string path)
        {
            var names = Controller.SplitPath(path);
            var group = this;
            for (int i = 0; i < names.Length - 1 && group != null; i++)
            {
                group = group.FindGroup(names[i]);
            }
            return group?.FindItem(names[names.Length - 1]);
        }
    }
}

/*
 * Stores descriptive records for named functions in a lookup table keyed by function name. Items
 * go in through SetFuncDescription, so a later item with the same FuncName replaces the earlier
 * one. GetFuncDescriptionList picks out the items whose DataType matches exactly.
 */
using System.Collections.Generic;

namespace Cytaria.UI.Graphics.Customize
{
    public class FuncDescriptionItem
    {
        public string FuncName = "";
        public string Description = "";
        public string DataType = "";
        public string GroupName = "";
        public string GroupDescription = "";

        public FuncDescriptionItem(string funcName, string desc, string dataType)
        {
            this.FuncName = funcName;
            this.Description = desc;
            this.DataType = dataType;
        }

        /// <summary>
        /// Runs the three-argument constructor first and then fills the group fields, which
        /// otherwise stay empty strings.
        /// </summary>
        public FuncDescriptionItem(string funcName, string desc, string dataType, string groupName, string groupDesc)
            : this(funcName, desc, dataType)
        {
            this.GroupName = groupName;
            this.GroupDescription = groupDesc;
        }

        /// <summary>
        /// Returns only Description, so anything that shows the item as text shows its description
        /// rather than its function name.
        /// </summary>
        public override string ToString()
        {
            return this.Description;
        }
    }

    public class FuncDescriptionInfo
    {
        public Dictionary<string, FuncDescriptionItem> m_funcDescItems = new Dictionary<string, FuncDescriptionItem>();

        public FuncDescriptionInfo()
        {
        }

        /// <summary>
        /// The copy gets its own dictionary but holds the same item objects, so changing a field of
        /// an item through the copy also changes it in the source.
        /// </summary>
        public FuncDescriptionInfo CloneCopy()
        {
            FuncDescriptionInfo info = new FuncDescriptionInfo();
            foreach (KeyValuePair<string, FuncDescriptionItem> pair in this.m_funcDescItems)
            {
                info.SetFuncDescription(pair.Value);
            }
            return info;
        }

        /// <summary>
        /// A null item is ignored, but a null FuncName makes the dictionary throw
        /// ArgumentNullException.
        /// </summary>
        public void SetFuncDescription(FuncDescriptionItem item)
        {
            if(item == null)
            {
                return;
            }
            if (this.m_funcDescItems.ContainsKey(item.FuncName))
            {
                this.m_funcDescItems[item.FuncName] = item;
            }
            else
            {
                this.m_funcDescItems.Add(item.FuncName, item);
            }
        }

        /// <summary>
        /// Returns null instead of throwing when the name is not registered.
        /// </summary>
        public FuncDescriptionItem GetFuncDescription(string funcName)
        {
            if (this.m_funcDescItems.ContainsKey(funcName))
            {
                return this.m_funcDescItems[funcName];
            }
            return null;
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, and an empty list is returned when nothing
        /// matches.
        /// </summary>
        public List<FuncDescriptionItem> GetFuncDescriptionList(string dataType)
        {
            List<FuncDescriptionItem> list = new List<FuncDescriptionItem>();
            foreach (KeyValuePair<string, FuncDescriptionItem> pair in this.m_funcDescItems)
            {
                if (pair.Value.DataType == dataType)
                {
                    list.Add(pair.Value);
                }
            }
            return list;
        }
    }
}

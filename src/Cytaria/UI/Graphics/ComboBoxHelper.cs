using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Filling the choice boxes of the config pages: each entry shows a text and holds a value
    /// (ComboBoxDataSourceItem, DisplayMember DisplayItem / ValueMember Value), so a page reads
    /// the value back with SelectedValue. InitComboBox selects the initial value (the first entry
    /// when it is not among them) and returns the value selected, which the page keeps to tell
    /// whether the user changed it.
    /// </summary>
    public static class ComboBoxHelper
    {
        /// <summary>How the text shown is made from a value.</summary>
        public enum ConvertType
        {
            /// <summary>The value itself.</summary>
            None = 0,

            /// <summary>The value itself (another name of None).</summary>
            NothingDo = None,

            /// <summary>Underscores as spaces ("XDCAM_HD422_50" shows "XDCAM HD422 50").</summary>
            String,

            /// <summary>The text of the common resources named by the value, else the value.</summary>
            Resource,

            /// <summary>The text of the common resources named "Str_" + value, else as String.</summary>
            Others,
        }

        /// <summary>The text shown for a value.</summary>
        public static string ConvertDisplay(string value, ConvertType type)
        {
            if (value == null)
                return string.Empty;
            switch (type)
            {
                case ConvertType.String:
                    return value.Replace('_', ' ');
                case ConvertType.Resource:
                    return LookupResource(value) ?? value;
                case ConvertType.Others:
                    return LookupResource("Str_" + value) ?? value.Replace('_', ' ');
                default:
                    return value;
            }
        }

        private static string LookupResource(string name)
        {
            try
            {
                var text = Cytaria.Resource.Common.Resources.ResourceManager.GetString(name, Cytaria.Resource.Common.Resources.Culture);
                return string.IsNullOrEmpty(text) ? null : text;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static void Bind<T>(ComboBox combo, List<ComboBoxDataSourceItem<T>> items)
        {
            combo.DataSource = null;
            combo.Items.Clear();
            combo.DisplayMember = nameof(ComboBoxDataSourceItem<T>.DisplayItem);
            combo.ValueMember = nameof(ComboBoxDataSourceItem<T>.Value);
            combo.DataSource = items;
        }

        /// <summary>
        /// Fills the box with the values (texts by <paramref name="type"/>), selects
        /// <paramref name="init"/> and returns the value selected (null when the list is empty).
        /// </summary>
        public static string InitComboBox(this ComboBox combo, IEnumerable<string> values, string init, ConvertType type = ConvertType.None)
        {
            var items = (values ?? Enumerable.Empty<string>())
                .Select(v => new ComboBoxDataSourceItem<string> { DisplayItem = ConvertDisplay(v, type), Value = v })
                .ToList();
            Bind(combo, items);
            int index = items.FindIndex(x => x.Value == init);
            if (index < 0 && items.Count > 0)
                index = 0;
            combo.SelectedIndex = index;
            return index >= 0 ? items[index].Value : null;
        }

        /// <summary>Fills the box with the values, shown as they are, selecting none.</summary>
        public static void InitComboBox(this ComboBox combo, IEnumerable<string> values)
        {
            var items = (values ?? Enumerable.Empty<string>())
                .Select(v => new ComboBoxDataSourceItem<string> { DisplayItem = v, Value = v })
                .ToList();
            Bind(combo, items);
            combo.SelectedIndex = -1;
        }

        /// <summary>
        /// Fills the box with the keys of <paramref name="items"/> shown as their texts, selects
        /// <paramref name="init"/> (the first key when it is not among them) and returns the key
        /// selected.
        /// </summary>
        public static TKey InitComboBox<TKey>(this ComboBox combo, IDictionary<TKey, string> items, TKey init)
        {
            var list = (items ?? new Dictionary<TKey, string>())
                .Select(p => new ComboBoxDataSourceItem<TKey> { DisplayItem = p.Value, Value = p.Key })
                .ToList();
            Bind(combo, list);
            int index = list.FindIndex(x => EqualityComparer<TKey>.Default.Equals(x.Value, init));
            if (index < 0 && list.Count > 0)
                index = 0;
            combo.SelectedIndex = index;
            return index >= 0 ? list[index].Value : default(TKey);
        }
    }
}

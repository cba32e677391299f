/*
 * Extension helpers for filling combo boxes. SetItems replaces a combo box's items with a list of
 * strings. SetDataSource builds one ComboBoxDataSourceItem for each value of an enum type T, shows
 * each value's ToAlias text and binds the control to that list. ComboBoxHolder pairs a combo box
 * with an initial value, and the Add<T> helper stores holders keyed by type.
 */
using System.Collections.Generic;
using ObmeZo;
using System.Linq;
using Third.Common;

namespace Cytaria.UI.Graphics
{
    public static class ObmeZoExtensions
    {
        public static void SetItems(this CynodorComboBoxCtrl comboBox, IEnumerable<string> values)
        {
            comboBox.Items.Clear();
            // ToArray reads the sequence once, so a lazy query is evaluated only here.
            comboBox.Items.AddRange(values.ToArray());
        }

        public static void SetDataSourceItems<T>(this List<ComboBoxDataSourceItem<T>> list)
            where T : struct
        {
            // T is constrained only to struct, so the value is cast through object to System.Enum;
            // a non-enum T makes Enum.GetValues throw ArgumentException.
            list.AddRange(System.Enum.GetValues(typeof(T)).OfType<T>().Select(x =>
            {
                return new ComboBoxDataSourceItem<T>
                {
                    DisplayItem = ((System.Enum)(object)x).ToAlias(),
                    Value = x,
                };
            }));
        }

        public static void SetDataSource<T>(this CynodorComboBoxCtrl ctrl)
            where T : struct
        {
            var items = new List<ComboBoxDataSourceItem<T>>();

            // Appends to the list without clearing it; here the list is always new.
            items.SetDataSourceItems();

            ctrl.DisplayMember = nameof(ComboBoxDataSourceItem<T>.DisplayItem);

            ctrl.ValueMember = nameof(ComboBoxDataSourceItem<T>.Value);

            ctrl.DataSource = items;

            // An enum with one value or none leaves nothing to choose, so the control is disabled.
            ctrl.Enabled = items.Count > 1;
        }

        public static void Add<T>(this Dictionary<System.Type, ComboBoxHolder> table, ComboBoxHolder holder)
        {
            // Dictionary.Add throws if a holder for T is already present.
            table.Add(typeof(T), holder);
        }
    }

    public class ComboBoxDataSourceItem<T>
    {
        public string DisplayItem { get; set; }

        public T Value { get; set; }
    }

    public class ComboBoxHolder
    {
        public object InitialValue { get; set; }

        public CynodorComboBoxCtrl ComboBox { get; set; }
    }
}

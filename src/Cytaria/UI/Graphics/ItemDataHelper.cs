using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Binds one setting control (a combo box or a check box) to a set of setting items, one per
    /// key of type T (a format, a codec, ...): the control shows the item of the current key, its
    /// candidates as choices. A value chosen for one key is kept when the key changes and shown
    /// again when it comes back. A key without an item shows NoDataString and disables the control.
    /// </summary>
    public class ItemDataHelper<T>
    {
        private readonly Dictionary<T, Cytaria.Config.Item> items = new Dictionary<T, Cytaria.Config.Item>();
        private readonly Dictionary<T, string> values = new Dictionary<T, string>();
        private bool isShowing;

        public ItemDataHelper(Control control, string noDataString = "")
        {
            Control = control;
            NoDataString = noDataString;
        }

        public Control Control { get; }

        /// <summary>Shown (disabled) while the current key has no item.</summary>
        public string NoDataString { get; set; }

        /// <summary>The key whose item the control shows.</summary>
        public T Type { get; private set; }

        /// <summary>The value shown by InitItemList, for the dirty check of the page.</summary>
        public string InitialValue { get; private set; }

        /// <summary>A candidate is offered only when every handler returns true.</summary>
        public event Func<string, bool> IsVisibleFilter;

        /// <summary>Turns a candidate into the text shown for it.</summary>
        public event Func<string, string> ConvertDisplayKey;

        public void InitItemList(IEnumerable<Tuple<T, Cytaria.Config.Item>> items, T type)
        {
            InitItemList(items.Where(x => x.Item1 != null).GroupBy(x => x.Item1).ToDictionary(x => x.Key, x => x.Last().Item2), type);
        }

        public void InitItemList(IDictionary<T, Cytaria.Config.Item> items, T type)
        {
            isShowing = false;
            this.items.Clear();
            values.Clear();
            foreach (var item in items.Where(x => x.Value != null))
            {
                this.items[item.Key] = item.Value;
                values[item.Key] = item.Value.Value;
            }
            InitialValue = SetupItemControl(type);
        }

        public bool Contain(T type)
        {
            return type != null && items.ContainsKey(type);
        }

        /// <summary>
        /// Shows the item of type and returns its value (null when type has no item).
        /// </summary>
        public string SetupItemControl(T type)
        {
            // The value on screen belongs to the key shown until now.
            if (isShowing && Contain(Type))
            {
                values[Type] = ReadControlValue();
            }
            Type = type;
            isShowing = Contain(type);

            if (!isShowing)
            {
                if (Control is ComboBox combo)
                {
                    combo.DataSource = null;
                    combo.Items.Clear();
                    combo.Items.Add(new ComboBoxDataSourceItem<string> { DisplayItem = NoDataString, Value = null });
                    combo.DisplayMember = nameof(ComboBoxDataSourceItem<string>.DisplayItem);
                    combo.SelectedIndex = 0;
                }
                else if (Control is CheckBox check)
                {
                    check.Checked = false;
                }
                Control.Enabled = false;
                return null;
            }

            Cytaria.Config.Item item = items[type];
            string value = values[type];
            if (Control is ComboBox comboBox)
            {
                var choices = item.Candidates
                    .Where(x => IsVisibleFilter == null || IsVisibleFilter.GetInvocationList().Cast<Func<string, bool>>().All(f => f(x)))
                    .Select(x => new ComboBoxDataSourceItem<string> { DisplayItem = ConvertDisplayKey != null ? ConvertDisplayKey(x) : x, Value = x })
                    .ToList();
                comboBox.DataSource = null;
                comboBox.Items.Clear();
                comboBox.DisplayMember = nameof(ComboBoxDataSourceItem<string>.DisplayItem);
                comboBox.Items.AddRange(choices.ToArray());
                comboBox.Enabled = choices.Count > 0;
                // A value that is not offered gives way to the first choice.
                int index = choices.FindIndex(x => x.Value == value);
                comboBox.SelectedIndex = index >= 0 ? index : (choices.Count > 0 ? 0 : -1);
            }
            else if (Control is CheckBox checkBox)
            {
                // The first candidate is the "on" state (On/Off, Enable/Disable).
                checkBox.Checked = item.Candidates.Count > 0 && value == item.Candidates[0];
                checkBox.Enabled = item.Candidates.Count > 1;
            }
            return ReadControlValue();
        }

        /// <summary>
        /// The value for type: what the control shows when type is the current key, else the
        /// value kept for it; null when type has no item.
        /// </summary>
        public string GetItemValue(T type)
        {
            if (!Contain(type))
            {
                return null;
            }
            if (isShowing && EqualityComparer<T>.Default.Equals(type, Type))
            {
                return ReadControlValue();
            }
            return values[type];
        }

        /// <summary>Selects the choice whose value is value; nothing changes when none has it.</summary>
        public void SelectComboBoxValue(string value)
        {
            if (Control is ComboBox comboBox)
            {
                var choices = comboBox.Items.OfType<ComboBoxDataSourceItem<string>>().ToList();
                int index = choices.FindIndex(x => x.Value == value);
                if (index >= 0)
                {
                    comboBox.SelectedIndex = index;
                }
            }
        }

        private string ReadControlValue()
        {
            if (Control is ComboBox comboBox)
            {
                return (comboBox.SelectedItem as ComboBoxDataSourceItem<string>)?.Value;
            }
            if (Control is CheckBox checkBox && Contain(Type))
            {
                List<string> candidates = items[Type].Candidates;
                if (candidates.Count == 0)
                {
                    return values[Type];
                }
                return checkBox.Checked ? candidates[0] : candidates.Count > 1 ? candidates[1] : values[Type];
            }
            return null;
        }
    }
}

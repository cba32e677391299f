using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// The editor of a time code cell (DataGridViewTimeCodeCell): a text box taking the time code
    /// as "HH:MM:SS:FF" (";" before the frames when drop-frame), handing the text to the cell.
    /// </summary>
    public class DataGridViewTimeCodeEditingControl : TextBox, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            get => Text;
            set => Text = value as string ?? string.Empty;
        }

        public Cursor EditingPanelCursor => Cursors.IBeam;

        public bool RepositionEditingControlOnValueChange => false;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        /// <summary>The keys that move within the text stay with the editor.</summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.Back:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => EditingControlFormattedValue;

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
                SelectAll();
        }

        /// <summary>Digits and the time code separators only.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ':' && e.KeyChar != ';' && e.KeyChar != '.' && e.KeyChar != ',')
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
        }
    }
}

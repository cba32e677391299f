/*
 * Remembers each table's original row heights and size types, and hides or shows rows by shrinking
 * them to zero height and back. UpdateRowStyle takes a snapshot of a table the first time it sees
 * it, then on each call restores every row from that snapshot unless the row is listed for hiding.
 * FindCellPos maps any nested control to the cell of its ancestor that sits directly in the table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Third.Config;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI
{
    public class TableLayoutPanelHelper
    {
        /// <summary>
        /// Snapshots keyed by table; a table keeps its first snapshot unless InitRowStyle is called
        /// again.
        /// </summary>
        Dictionary<Panel, List<RowStyle>> dicInitRowStyles = new Dictionary<Panel, List<RowStyle>>();
        
        public TableLayoutPanelHelper ()
        {
        }

        public List<RowStyle> InitRowStyle (TableLayoutPanel table)
        {
            List<RowStyle> styles = new List<RowStyle> ();

            // Requires RowStyles to hold at least RowCount entries, or the index throws.
            for (int rowi = 0; rowi < table.RowCount; rowi++)
            {
                styles.Add (new RowStyle (table.RowStyles [rowi].SizeType, table.RowStyles [rowi].Height));
            }

            // Overwrites any earlier snapshot, so calling this while rows are hidden would record
            // their zero heights as originals.
            dicInitRowStyles [table] = styles;

            return dicInitRowStyles [table];
        }

        public List<RowStyle> GetInitRowStyle (TableLayoutPanel table)
        {
            return dicInitRowStyles.TryGetValue (table, out var rowStyles) ? rowStyles : null;
        }

        public void UpdateRowStyle (TableLayoutPanel table, List<TableLayoutPanelCellPosition> hide_list)
        {
            var initRowStyle = this.GetInitRowStyle (table) ?? this.InitRowStyle (table);

            using (new ScopedSuspendLayout (table))
            {
                for (int rowi = 0; rowi < table.RowCount; rowi++)
                {
                    // Only the Row of each listed position matters; its Column is ignored.
                    bool hideRow = (hide_list.Where (p => p.Row == rowi).Any ());

                    table.RowStyles [rowi].Height = (hideRow) ? 0.0f : initRowStyle [rowi].Height;
                    table.RowStyles [rowi].SizeType = (hideRow) ? SizeType.Absolute : initRowStyle [rowi].SizeType;

                    for (int coli = 0; coli < table.ColumnCount; coli++)
                    {
                        var ctrl = table.GetControlFromPosition (coli, rowi);
                        if (ctrl != null)
                            ctrl.Visible = !hideRow;
                    }
                }
            }
        }

        public static TableLayoutPanelCellPosition FindCellPos (TableLayoutPanel table, Control ctrl)
        {
            // Climbs parents until reaching a direct child of the table; a control outside the
            // table ends as null.
            for (; ctrl != null && ctrl.Parent != table; ctrl = ctrl.Parent);
            // A null table yields the default position, column 0 and row 0.
            return table?.GetCellPosition (ctrl) ?? default (TableLayoutPanelCellPosition);
        }
    }
}

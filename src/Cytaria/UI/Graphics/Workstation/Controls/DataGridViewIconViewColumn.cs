/*
 * Defines a grid column whose new cells are cloned from a DataGridViewIconViewCell template, with
 * sorting turned off.
 */
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
    public class DataGridViewIconViewColumn : DataGridViewColumn
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataGridViewIconViewColumn() : base()
        {
            // The grid copies this template for each new row, so every cell in the column is an
            // icon view cell.
            CellTemplate = new DataGridViewIconViewCell();
            SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}
